using System;

namespace Autodesk.Gis.Fdo.Schema
{
	/// <summary>
	/// A native collection of property definitions that is read only, such as the base properties of a class.
	/// </summary>
	public class ReadOnlyPropertyDefinitionCollection : Autodesk.Gis.Runtime.Disposable
	{
		public ReadOnlyPropertyDefinitionCollection(IntPtr unmanaged, bool autoDelete)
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
		}
	}
}
