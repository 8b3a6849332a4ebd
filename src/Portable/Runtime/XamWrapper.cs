using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Portable.Components;
using Infragistics.Portable.Runtime;

namespace Infragistics.Portable.Runtime
{
    /// <summary>
    /// Indicates that a namespace that is outside the codebase for a particular platform
    /// of a wrapper type should be used when referencing a particular widget.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class XamWrapperUWPWidgetNamespaceAttribute : WidgetNamespaceAttribute
    {
        /// <summary>
        /// Initializes a new instance of <see cref="XamWrapperUWPWidgetNamespaceAttribute"/>.
        /// </summary>
        /// <param name="namespace"></param>
        public XamWrapperUWPWidgetNamespaceAttribute(string @namespace)
            : base(@namespace)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="XamWrapperUWPWidgetNamespaceAttribute"/>.
        /// </summary>
        /// <param name="namespace"></param>
        /// <param name="sourceNamespace"></param>
        public XamWrapperUWPWidgetNamespaceAttribute(string @namespace, string sourceNamespace)
            : base(@namespace, sourceNamespace)
        {
        }
    }

    /// <summary>
    /// UWP version of WidgetNamespaceAttribute
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class UWPWidgetNamespaceAttribute : WidgetNamespaceAttribute
    {
        /// <summary>
        /// Initializes a new instance of <see cref="UWPWidgetNamespaceAttribute"/>.
        /// </summary>
        /// <param name="namespace"></param>
        public UWPWidgetNamespaceAttribute(string @namespace)
            : base(@namespace)
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="UWPWidgetNamespaceAttribute"/>.
        /// </summary>
        /// <param name="namespace"></param>
        /// <param name="sourceNamespace"></param>
        public UWPWidgetNamespaceAttribute(string @namespace, string sourceNamespace)
            : base(@namespace, sourceNamespace)
        {
        }
    }

    /// <summary>
    /// Indicates that a string member is to be interpreted as a number of pixels.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [AttributeUsage(AttributeTargets.All)]
    public class PixelBasedMemberAttribute : WidgetAttributeBase
    {
        /// <summary>
        /// Initializes a new instance of <see cref="PixelBasedMemberAttribute"/>.
        /// </summary>
        public PixelBasedMemberAttribute()
            : base()
        {
        }
    }
}
