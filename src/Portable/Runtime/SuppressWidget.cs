namespace Infragistics.Portable.Runtime
{
    /// <summary>
    /// Used to indicate that the given type is not itself a widget.
    /// </summary>
    public class SuppressWidget : System.Attribute { }
}
