/*
 * Exposes one read-only object and is hidden from editor member lists.
 */
using System.ComponentModel;

namespace Infragistics.Portable.Runtime
{
    [EditorBrowsable( EditorBrowsableState.Never )]
    internal interface IXFWidgetExternalObject
    {
        object XFInternalObject { get; }
    }
}
