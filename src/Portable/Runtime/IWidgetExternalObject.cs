using System.ComponentModel;

namespace Infragistics.Portable.Runtime
{
    /// <summary>
    /// For system use only - used to bridge the platform namespaces.
    /// </summary>
    [EditorBrowsable( EditorBrowsableState.Never )]
    public interface IWidgetExternalObject
    {
        /// <summary>
        /// Returns the widget instance.
        /// </summary>
        object InternalObject { get; }
    }
}
