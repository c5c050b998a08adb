/*
 * Works like the property definition list, except that items are built through
 * ObjectFactory.CreateUniqueConstraint rather than a constructor. Each read takes ownership of the
 * returned item handle, and each write passes the wrapper's handle, or IntPtr.Zero for null.
 */
using System;

namespace Autodesk.Gis.Fdo.Schema
{
	/// <summary>
	/// A native collection of the unique constraints of a class.
	/// </summary>
	public class UniqueConstraintCollection : Autodesk.Gis.Runtime.Disposable
	{
		public UniqueConstraintCollection(IntPtr unmanaged, bool autoDelete)
			: base(unmanaged, autoDelete)
		{
		}

		internal unsafe void* GetImpObj()
		{
			return UnmanagedObject.ToPointer();
		}

		public int Count
		{
			get { unsafe { return NativeMethods.Count(GetImpObj()); } }
		}

		public UniqueConstraint this[int index]
		{
			get { unsafe { return ObjectFactory.CreateUniqueConstraint(NativeMethods.GetItem<IntPtr>(GetImpObj(), index), true); } }
			set { unsafe { NativeMethods.SetItem(GetImpObj(), index, value == null ? IntPtr.Zero : value.UnmanagedObject); } }
		}
	}
}
