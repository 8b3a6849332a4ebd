namespace Infragistics.Portable.Runtime
{
    /// <summary>
    /// Used to indicate that the given type or member should not be hidden from the client.
    /// </summary>
    public class DontHide : System.Attribute { }
}
