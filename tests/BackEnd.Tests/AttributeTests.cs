/*
 * Checks that the assembly defining IMyDbCache holds its own compiler-support attribute types with
 * the expected values. It also checks that every property of that interface reads as not nullable.
 */
using System;
using System.Reflection;
using XCode.Extension;
using Xunit;

namespace BackEnd.Tests;

public class AttributeTests
{
    /// <summary>
    /// Reads the public field name from the first attribute of type declared directly on owner. If
    /// there is no such attribute, the index throws.
    /// </summary>
    static Object Field(Type type, ICustomAttributeProvider owner, String name) =>
        type.GetField(name)!.GetValue(owner.GetCustomAttributes(type, false)[0])!;

    [Fact]
    public void CompilerMetadataUsesOwnAttributes()
    {
        var asm = typeof(IMyDbCache).Assembly;
        Type Own(String name) => asm.GetType("System.Runtime.CompilerServices." + name)!;

        Assert.Equal(11, Field(Own("RefSafetyRulesAttribute"), asm.ManifestModule, "Version"));
        Assert.Equal((Byte)1, Field(Own("NullableContextAttribute"), typeof(IMyDbCache), "Flag"));
        var nullable = Own("NullableAttribute");
        // Here the NullableAttribute type is itself the owner, so the test checks the flags
        // applied to that type's own declaration.
        Assert.Equal(new Byte[] { 0 }, Field(nullable, nullable, "NullableFlags"));
        Assert.NotNull(Own("IsExternalInit"));
    }

    [Fact]
    public void CacheContractIsNotNull()
    {
        var context = new NullabilityInfoContext();
        foreach (var property in typeof(IMyDbCache).GetProperties())
            Assert.Equal(NullabilityState.NotNull, context.Create(property).ReadState);
    }
}
