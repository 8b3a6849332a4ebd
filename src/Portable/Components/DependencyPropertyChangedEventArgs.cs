namespace Infragistics.Portable.Components
{
    /// <summary>
    /// The data passed to a <see cref="PropertyChangedCallback"/>.
    /// </summary>
    internal class DependencyPropertyChangedEventArgs
    {
    }
}
