// Stand-in for the attribute of an outside obfuscation tool that no package registry serves.
// It only lets src/Strings.cs compile; nothing reads it.
namespace SmartAssembly.Attributes
{
    /// <summary>
    /// Marks a type that the obfuscator leaves as it is.
    /// </summary>
    public sealed class DoNotObfuscateType : System.Attribute
    {
    }
}
