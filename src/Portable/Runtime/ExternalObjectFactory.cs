/*
 * Converts objects between internal, Xf and native forms using factories registered in four static
 * tables keyed by exact runtime type, and links an Xf list to a native list through a collection
 * mediator. The lookup methods return null for null input or an unregistered type.
 * OnXfCollectionPropertyChanged converts one list into the other, trying WidgetUtilities first and
 * falling back to those tables, then builds a mediator and runs the first sync in the chosen
 * direction.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using Infragistics.Portable.Runtime;

#endregion Using Directives
namespace Infragistics.Portable.Runtime
{
  internal static class ExternalObjectFactory
  {
    #region Private/Internal Fields

    /// <summary>
    /// Lookups use GetType, so only the exact registered type matches; a subclass of a registered
    /// type finds no factory.
    /// </summary>
    internal readonly static IDictionary<Type, Func<object, object>> Table = new Dictionary<Type, Func<object, object>>();
    internal readonly static IDictionary<Type, Func<object, object>> XFTable = new Dictionary<Type, Func<object, object>>();
    internal readonly static IDictionary<Type, Func<object, object>> NativeToXfTable = new Dictionary<Type, Func<object, object>>();
    internal readonly static IDictionary<Type, Func<object, object>> XFToNativeTable = new Dictionary<Type, Func<object, object>>();

    #endregion Private/Internal Fields

    #region Methods
    /// <summary>
    /// Owns the caller's mediator through ref: it keeps it, or disposes it and possibly replaces
    /// it. Returns the side opposite the source, which is the native items when updateFromXf is
    /// true and the Xf items otherwise.
    /// </summary>
    internal static object OnXfCollectionPropertyChanged<TMediator, TXfItem, TNativeItem>(ref TMediator mediator, IList<TXfItem> xfItems, IList<TNativeItem> nativeItems, bool updateFromXf,
      Func<IList<TXfItem>, IList<TNativeItem>, TMediator> createMediator, object context) where TMediator : class, ICollectionMediator
    {
      if (mediator != null)
      {
        // Reference equality: the same two lists mean the link already exists, so the method
        // returns without resyncing.
        if (mediator.Source == xfItems && mediator.Target == nativeItems)
        {
          return updateFromXf ? (object)nativeItems : (object)xfItems;
        }
        else
        {
          // Clearing the ref stops the caller from holding a disposed mediator if no new one is
          // created below.
          mediator.Dispose();
          mediator = null;
        }
      }

      if (updateFromXf)
      {
        // A null source list gives a null result, so no mediator is created and null is returned.
        nativeItems = xfItems != null
          ? (IList<TNativeItem>)(WidgetUtilities.FromXfToNativeObject(xfItems) ?? NativeFromXf(xfItems, context))
          : null;
      }
      else
      {
        xfItems = nativeItems != null
          ? (IList<TXfItem>)(WidgetUtilities.FromNativeToXfObject(nativeItems) ?? XfFromNative(nativeItems, context))
          : null;
      }

      if (xfItems != null && nativeItems != null)
      {
        mediator = createMediator(xfItems, nativeItems);

        // createMediator may return null; the converted list is then still returned but not kept
        // in sync.
        if (mediator != null)
        {
          if (updateFromXf)
            mediator.UpdateFromSource();
          else
            mediator.UpdateFromTarget();
        }
      }
      return updateFromXf ? (object)nativeItems : (object)xfItems;
    }

    #endregion //Methods

    #region NativeFromInternal

    public static object NativeFromInternal(object internalObject)
    {
      Func<object, object> factory;
      if (internalObject != null && Table.TryGetValue(internalObject.GetType(), out factory))
      {
        return factory(internalObject);
      }
      return null;
    }

    #endregion //NativeFromInternal

    #region NativeFromXf

    public static object NativeFromXf(object xfObject, object context)
    {
      Func<object, object> factory;
      if (xfObject != null && XFToNativeTable.TryGetValue(xfObject.GetType(), out factory))
      {
        // The factory receives context, not xfObject; the object's type only selects which factory
        // runs.
        return factory(context);
      }
      return null;
    }

    #endregion //NativeFromXf

    #region XfFromInternal

    public static object XfFromInternal(object internalObject)
    {
      Func<object, object> factory;
      if (internalObject != null && XFTable.TryGetValue(internalObject.GetType(), out factory))
      {
        return factory(internalObject);
      }
      return null;
    }

    #endregion //XfFromInternal

    #region XfFromNative

    public static object XfFromNative(object nativeObject, object context)
    {
      Func<object, object> factory;
      if (nativeObject != null && NativeToXfTable.TryGetValue(nativeObject.GetType(), out factory))
      {
        // As in NativeFromXf, nativeObject only selects the factory, which is called with context.
        return factory(context);
      }
      return null;
    }

    #endregion //XfFromNative
  }
}
