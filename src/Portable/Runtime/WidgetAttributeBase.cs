namespace Infragistics.Portable.Runtime
{
    /// <summary>
    /// The base class of the attributes that describe a widget.
    /// </summary>
    public class WidgetAttributeBase : System.Attribute { }
}
