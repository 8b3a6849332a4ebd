using System;

namespace Infragistics.Portable
{
    /// <summary>
    /// A delegate that transports the Action to helper packages
    /// since they are using 3.5 or lower
    /// </summary>
    public delegate void Callback();
}
