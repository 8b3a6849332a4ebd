/*
 * Exposes one read-only object; it is hidden from editors and marked SuppressWidgetMember.
 */
using System.ComponentModel;

namespace Infragistics.Portable.Runtime
{
    [EditorBrowsable( EditorBrowsableState.Never )]
    [SuppressWidgetMember]
    internal interface IXFWidgetInternalObject
    {
        object XFExternalObject { get; }
    }
}
