namespace Infragistics.Portable.Components
{
    /// <summary>
    /// The object whose value a <see cref="CoerceValueCallback"/> or <see cref="PropertyChangedCallback"/> is called for.
    /// </summary>
    internal class DependencyObject
    {
    }
}
