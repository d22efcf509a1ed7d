/*
 * Builds two cache entries, replaces the first one's Value through the reflection indexer, and
 * prints both. It then prints the nullability read state of each IMyDbCache property.
 */
#:project ../src/BackEnd.csproj
using System.Reflection;
using XCode.Extension;

IMyDbCache[] entries = [new MyDbCache("user", "Alice", 1), new MyDbCache("role", "admin", 24)];
entries[0]["Value"] = "Bob";
foreach (var e in entries) Console.WriteLine($"{e.Name} = {e.Value}, {e.CreateTime} - {e.ExpiredTime}");
var context = new NullabilityInfoContext();
foreach (var p in typeof(IMyDbCache).GetProperties())
    Console.WriteLine($"{p.Name}: {context.Create(p).ReadState}");

class MyDbCache(String name, String text, Int32 hours) : IMyDbCache
{
    public String Name { get; set; } = name;
    public String Value { get; set; } = text;
    public DateTime CreateTime { get; set; } = DateTime.Now;
    /// <summary>
    /// The expiry time is a separate Now reading plus hours. For example, 24 gives one day after
    /// creation, give or take the gap between the two readings.
    /// </summary>
    public DateTime ExpiredTime { get; set; } = DateTime.Now.AddHours(hours);
    public Object this[String field]
    {
        // Looks up the public property named field on each access. An unknown name makes
        // GetProperty return null, so the call throws.
        get => typeof(MyDbCache).GetProperty(field)!.GetValue(this)!;
        set => typeof(MyDbCache).GetProperty(field)!.SetValue(this, value);
    }
}
