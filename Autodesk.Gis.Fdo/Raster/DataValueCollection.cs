using System;

using Autodesk.Gis.Fdo.Expression;

namespace Autodesk.Gis.Fdo.Raster
{
    /// <summary>
    /// A native collection of data values: the values of a raster property. Not the
    /// Autodesk.Gis.Fdo.Expression.DataValueCollection, though both wrap the same native type.
    /// </summary>
    public class DataValueCollection : Autodesk.Gis.Runtime.Disposable
    {
        public DataValueCollection(IntPtr unmanaged, bool autoDelete)
            : base(unmanaged, autoDelete)
        {
        }

        internal unsafe FdoDataValueCollection* GetImpObj()
        {
            return (FdoDataValueCollection*)UnmanagedObject.ToPointer();
        }

        public int Count
        {
            get { unsafe { return NativeMethods.Count(GetImpObj()); } }
        }

        public DataValue this[int index]
        {
            get { unsafe { return new DataValue(NativeMethods.GetItem<IntPtr>(GetImpObj(), index), true); } }
            set { unsafe { NativeMethods.SetItem(GetImpObj(), index, value == null ? IntPtr.Zero : value.UnmanagedObject); } }
        }
    }
}
