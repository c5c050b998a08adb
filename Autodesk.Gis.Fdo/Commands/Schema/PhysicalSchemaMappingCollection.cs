/*
 * Exposes a native collection of physical schema mappings by count and read-only index. Each index
 * read asks NativeMethods for the item handle, and ObjectFactory then builds a new
 * PhysicalSchemaMapping wrapper with autoDelete true.
 */
using System;

namespace Autodesk.Gis.Fdo.Commands.Schema
{
	/// <summary>
	/// A collection of physical schema mappings, such as IDescribeSchemaMapping.Execute returns.
	/// </summary>
	public class PhysicalSchemaMappingCollection : Autodesk.Gis.Runtime.Disposable
	{
		public PhysicalSchemaMappingCollection(IntPtr unmanaged, bool autoDelete)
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

		public PhysicalSchemaMapping this[int index]
		{
			get { unsafe { return ObjectFactory.CreatePhysicalSchemaMapping(NativeMethods.GetItem<IntPtr>(GetImpObj(), index), true); } }
		}
	}
}
