/*
 * Wraps a native collection of override class definitions, passing Count and indexed reads and
 * writes straight to native calls on the wrapped pointer.
 */
using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Fdo.Providers.Shape.Override
{
	/// <summary>
	/// Native collection of the class definitions of a schema override.
	/// </summary>
	public class ClassCollection : Disposable
	{
		public ClassCollection(System.IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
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

		public ClassDefinition this[int index]
		{
			// Each read builds a new wrapper with autoDelete true, so disposing it releases the
			// returned native item.
			get { unsafe { return new ClassDefinition(NativeMethods.GetItem<System.IntPtr>(GetImpObj(), index), true); } }
			// A null value stores a zero pointer in the slot.
			set { unsafe { NativeMethods.SetItem(GetImpObj(), index, value == null ? System.IntPtr.Zero : value.UnmanagedObject); } }
		}
	}
}
