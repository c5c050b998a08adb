/*
 * Exposes a native raster property dictionary through IRasterPropertyDictionary by forwarding each
 * member, by name, to NativeMethods against the wrapped pointer. Getters that return objects wrap
 * the returned handle in a new owning wrapper on every call, so two reads give two distinct
 * managed objects. Setters pass the wrapper's UnmanagedObject, or IntPtr.Zero when the value is
 * null, so passing null is how a value is cleared on the native side.
 */
using System;
using System.Runtime.CompilerServices;

using Autodesk.Gis.Common;
using Autodesk.Gis.Fdo.Expression;
using Autodesk.Gis.Fdo.Schema;

namespace Autodesk.Gis.Fdo.Raster
{
    /// <summary>
    /// Wraps the native dictionary of the auxiliary properties of a raster.
    /// </summary>
    internal class IRasterPropertyDictionaryImp : Autodesk.Gis.Runtime.Disposable, IRasterPropertyDictionary
    {
        /// <summary>
        /// autoDelete goes to the base Disposable, which decides whether disposing this wrapper
        /// also releases the native dictionary.
        /// </summary>
        internal IRasterPropertyDictionaryImp(IntPtr unmanaged, bool autoDelete)
            : base(unmanaged, autoDelete)
        {
        }

        /// <summary>
        /// Every member below reaches the native object through this pointer, so it is only usable
        /// while the base still holds the handle.
        /// </summary>
        internal unsafe void* GetImpObj()
        {
            return UnmanagedObject.ToPointer();
        }

        public StringCollection PropertyNames
        {
            get { unsafe { return new StringCollection(NativeMethods.Get<IntPtr>(GetImpObj(), "PropertyNames"), true); } }
        }

        public DataType get_PropertyDataType(string name)
        {
            unsafe { return NativeMethods.Call<DataType>(GetImpObj(), "get_PropertyDataType", name); }
        }

        public DataValue get_Property(string name)
        {
            unsafe { return new DataValue(NativeMethods.Call<IntPtr>(GetImpObj(), "get_Property", name), true); }
        }

        public void set_Property(string name, DataValue value)
        {
            unsafe { NativeMethods.Call(GetImpObj(), "set_Property", name, value == null ? IntPtr.Zero : value.UnmanagedObject); }
        }

        public DataValue get_PropertyDefault(string name)
        {
            unsafe { return new DataValue(NativeMethods.Call<IntPtr>(GetImpObj(), "get_PropertyDefault", name), true); }
        }

        public bool IsPropertyRequired(string name)
        {
            unsafe { return NativeMethods.Call<bool>(GetImpObj(), "IsPropertyRequired", name); }
        }

        public bool IsPropertyEnumerable(string name)
        {
            unsafe { return NativeMethods.Call<bool>(GetImpObj(), "IsPropertyEnumerable", name); }
        }

        /// <summary>
        /// IndexerName changes the compiled name of the indexer from Item to PropertyValues,
        /// matching the name used for both the native get and set calls.
        /// </summary>
        [IndexerName("PropertyValues")]
        public DataValueCollection this[string name]
        {
            // The collection is built through ObjectFactory rather than a constructor, and it
            // takes ownership of the returned handle.
            get { unsafe { return ObjectFactory.CreateDataValueCollection(NativeMethods.Call<IntPtr>(GetImpObj(), "PropertyValues", name), true); } }
            set { unsafe { NativeMethods.Call(GetImpObj(), "PropertyValues", name, value == null ? IntPtr.Zero : value.UnmanagedObject); } }
        }
    }
}
