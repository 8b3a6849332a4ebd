namespace Infragistics.Portable.Components
{
    /// <summary>
    /// Define a property change callback to assign to the metadata for your dependency property. For reporting errors that occur during execution of the callback, it is better to not throw or raise exceptions, since these can cause cascade failure in areas of platform code that is above your callback execution point. Instead it is better to cache error state, and report it explicitly at the root entry point of your execution that caused your callback to occur.
    /// </summary>
    /// <param name="d"></param>
    /// <param name="e"></param>
    internal delegate void PropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e);
}
