/*
 * Presents a native list of property definitions as a count plus an int indexer. Each read wraps
 * the item handle in a new owning PropertyDefinition. Each write passes the wrapper's handle, or
 * IntPtr.Zero for null, to NativeMethods.SetItem.
 */
using System;

namespace Autodesk.Gis.Fdo.Schema
{
	/// <summary>
	/// A native collection of the property definitions of a class.
	/// </summary>
	public class PropertyDefinitionCollection : Autodesk.Gis.Runtime.Disposable
	{
		public PropertyDefinitionCollection(IntPtr unmanaged, bool autoDelete)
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

		public PropertyDefinition this[int index]
		{
			get { unsafe { return new PropertyDefinition(NativeMethods.GetItem<IntPtr>(GetImpObj(), index), true); } }
			set { unsafe { NativeMethods.SetItem(GetImpObj(), index, value == null ? IntPtr.Zero : value.UnmanagedObject); } }
		}
	}
}
