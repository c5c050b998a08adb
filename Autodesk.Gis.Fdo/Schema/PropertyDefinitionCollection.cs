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
			get { unsafe { return Module1.Count(GetImpObj()); } }
		}

		public PropertyDefinition this[int index]
		{
			get { unsafe { return new PropertyDefinition(Module1.GetItem<IntPtr>(GetImpObj(), index), true); } }
			set { unsafe { Module1.SetItem(GetImpObj(), index, value == null ? IntPtr.Zero : value.UnmanagedObject); } }
		}
	}
}
