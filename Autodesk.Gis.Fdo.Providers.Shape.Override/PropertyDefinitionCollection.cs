/*
 * Gives indexed access to the property definitions in a native collection. Count and the indexer
 * pass the handle from GetImpObj to NativeMethods, and each indexer read builds a new
 * PropertyDefinition wrapper with autoDelete true.
 */
using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Fdo.Providers.Shape.Override
{
	/// <summary>
	/// Native collection of the property definitions of a class override.
	/// </summary>
	public class PropertyDefinitionCollection : Disposable
	{
		public PropertyDefinitionCollection(System.IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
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
			get { unsafe { return new PropertyDefinition(NativeMethods.GetItem<System.IntPtr>(GetImpObj(), index), true); } }
			// A null value is sent as IntPtr.Zero, so it is never dereferenced here.
			set { unsafe { NativeMethods.SetItem(GetImpObj(), index, value == null ? System.IntPtr.Zero : value.UnmanagedObject); } }
		}
	}
}
