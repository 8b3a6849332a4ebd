namespace Infragistics.Portable.Runtime
{
  /// <summary>
  /// Answers the counterpart that an object of a bridged pair exposes itself, or null.
  /// </summary>
  internal static class WidgetUtilities
  {
    internal static object FromXfToNativeObject(object xfObject)
    {
      var external = xfObject as IXFWidgetExternalObject;
      return external != null ? external.XFInternalObject : null;
    }

    internal static object FromNativeToXfObject(object nativeObject)
    {
      var internalObject = nativeObject as IXFWidgetInternalObject;
      return internalObject != null ? internalObject.XFExternalObject : null;
    }
  }
}
