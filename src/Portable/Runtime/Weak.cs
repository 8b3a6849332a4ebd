namespace Infragistics.Portable.Runtime
{
    /// <summary>
    /// Used to indicate that the given member holds its value by a weak reference on the client.
    /// </summary>
    public class Weak : System.Attribute { }
}
