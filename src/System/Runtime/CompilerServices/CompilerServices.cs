using System;

#region #190 支持init
namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Kept internal so each assembly carries its own copy without clashing with other assemblies.
    /// </summary>
    internal sealed class IsReadOnlyAttribute : Attribute { }

    /// <summary>
    /// Lets the compiler write init accessors, which frameworks such as netstandard2.0 lack.
    /// </summary>
    internal static class IsExternalInit { }
}
#endregion

#region #237 支持null检查
namespace Microsoft.CodeAnalysis
{
    internal sealed class EmbeddedAttribute : Attribute { }
}

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(validOn: AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event |
        AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.GenericParameter,
        AllowMultiple = false, Inherited = false)]
    internal sealed partial class NullableAttribute : Attribute
    {
        /// <summary>The nullable flags, one per type in the signature.</summary>
        public readonly Byte[] NullableFlags;

        /// <summary>
        /// A single flag is wrapped in a one-element array, so readers always find an array,
        /// whichever constructor the compiler chose.
        /// </summary>
        public NullableAttribute(Byte flag) => NullableFlags = [flag];
        public NullableAttribute(Byte[] flags) => NullableFlags = flags;
    }

    [AttributeUsage(validOn: AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface | AttributeTargets.Delegate | AttributeTargets.Method,
        AllowMultiple = false, Inherited = false)]
    internal sealed partial class NullableContextAttribute : Attribute
    {
        /// <summary>The default nullable flag of the members within.</summary>
        public readonly Byte Flag;

        public NullableContextAttribute(Byte flag) => Flag = flag;
    }

    [AttributeUsage(AttributeTargets.Module, AllowMultiple = false, Inherited = false)]
    internal sealed partial class RefSafetyRulesAttribute : Attribute
    {
        /// <summary>The ref safety rules version.</summary>
        public readonly Int32 Version;

        /// <summary>
        /// The compiler writes the module's ref safety rules version here.
        /// </summary>
        public RefSafetyRulesAttribute(Int32 version) => Version = version;
    }
}
#endregion
