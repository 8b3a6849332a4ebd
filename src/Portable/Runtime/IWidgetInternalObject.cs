using System.ComponentModel;

namespace Infragistics.Portable.Runtime
{
    /// <summary>
    /// For system use only - used to bridge the platform namespaces.
    /// </summary>
    [EditorBrowsable( EditorBrowsableState.Never )]
    [SuppressWidgetMember]
    public interface IWidgetInternalObject
    {
        /// <summary>
        /// Returns the native instance.
        /// </summary>
        object ExternalObject { get; }
    }
}
