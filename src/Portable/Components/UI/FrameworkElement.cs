namespace Infragistics.Portable.Components.UI
{
    /// <summary>
    /// The base class of the elements shown in the system.
    /// </summary>
    internal class FrameworkElement
    {
    }
}
