namespace Infragistics.Portable.Runtime
{
    /// <summary>
    /// Indicates the namespace that should be used when referencing a particular widget.
    /// </summary>
    public class WidgetNamespaceAttribute : WidgetAttributeBase
    {
        /// <summary>
        /// Initializes a new instance of <see cref="WidgetNamespaceAttribute"/>.
        /// </summary>
        /// <param name="namespace"></param>
        public WidgetNamespaceAttribute( string @namespace ) { }

        /// <summary>
        /// Initializes a new instance of <see cref="WidgetNamespaceAttribute"/>.
        /// </summary>
        /// <param name="namespace"></param>
        /// <param name="sourceNamespace"></param>
        public WidgetNamespaceAttribute( string @namespace, string sourceNamespace ) { }
    }
}
