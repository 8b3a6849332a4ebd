namespace Infragistics.Portable.Runtime
{
    /// <summary>
    /// Used to indicate to an Obfuscator that it should not obfuscate the given type or member.
    /// </summary>
    public class DontObfuscate : System.Attribute { }
}
