/*
 * Presents a native read-only list of data property definitions: Count and the indexer both reach
 * the native object through GetImpObj, and ObjectFactory wraps each item fetched.
 */
using System;

namespace Autodesk.Gis.Fdo.Schema
{
	/// <summary>
	/// A native collection of data property definitions that is read only.
	/// </summary>
	public class ReadOnlyDataPropertyDefinitionCollection : Autodesk.Gis.Runtime.Disposable
	{
		public ReadOnlyDataPropertyDefinitionCollection(IntPtr unmanaged, bool autoDelete)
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

		public DataPropertyDefinition this[int index]
		{
			// Each read builds a new wrapper with autoDelete true, so repeated reads of one index
			// give separate wrappers.
			get { unsafe { return ObjectFactory.CreateDataPropertyDefinition(NativeMethods.GetItem<IntPtr>(GetImpObj(), index), true); } }
		}
	}
}
