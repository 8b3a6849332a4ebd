namespace Infragistics.Portable.Components
{
    /// <summary>
    /// Provides a callback (callback assignment in the metadata) version of a value coercion callback, in case you prefer to use that over a class override. Because metadata are lists of properties, the callbacks should not take into consideration the type of the target object; the type is then verified by other validation means.
    /// </summary>
    /// <param name="d"></param>
    /// <param name="baseValue"></param>
    /// <returns></returns>
    internal delegate object CoerceValueCallback(DependencyObject d, object baseValue);
}
