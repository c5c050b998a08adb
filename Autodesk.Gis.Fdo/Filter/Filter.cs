/*
 * Managed wrappers for native filter objects, following the same pattern as the expression
 * wrappers. Each class passes its pointer and autoDelete flag to Disposable and reinterprets the
 * pointer through its own GetImpObj. InCondition has a second constructor that creates its native
 * object itself, from an Identifier and a ValueExpressionCollection, and attaches the result.
 * ValueExpressionCollection exposes a count and an indexer over a native collection.
 */
using System;
namespace Autodesk.Gis.Fdo.Filter
{
	public class Filter : Autodesk.Gis.Runtime.Disposable
	{
		public Filter (System.IntPtr unmanaged, bool autoDelete) : base(unmanaged,autoDelete){}
		internal unsafe FdoFilter *GetImpObj() { unsafe{ return (FdoFilter*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public class LogicalOperator : Autodesk.Gis.Fdo.Filter.Filter
	{
		public LogicalOperator (System.IntPtr unmanaged, bool autoDelete) : base(unmanaged,autoDelete){}
		internal unsafe FdoLogicalOperator *GetImpObj() { unsafe{ return (FdoLogicalOperator*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public class BinaryLogicalOperator : Autodesk.Gis.Fdo.Filter.LogicalOperator
	{
		public BinaryLogicalOperator (System.IntPtr unmanaged, bool autoDelete) : base(unmanaged,autoDelete){}
		internal unsafe FdoBinaryLogicalOperator *GetImpObj() { unsafe{ return (FdoBinaryLogicalOperator*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public class SearchCondition : Autodesk.Gis.Fdo.Filter.Filter
	{
		public SearchCondition (System.IntPtr unmanaged, bool autoDelete) : base(unmanaged,autoDelete){}
		internal unsafe FdoSearchCondition *GetImpObj() { unsafe{ return (FdoSearchCondition*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public class ComparisonCondition : Autodesk.Gis.Fdo.Filter.SearchCondition
	{
		public ComparisonCondition (System.IntPtr unmanaged, bool autoDelete) : base(unmanaged,autoDelete){}
		internal unsafe FdoComparisonCondition *GetImpObj() { unsafe{ return (FdoComparisonCondition*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public class GeometricCondition : Autodesk.Gis.Fdo.Filter.SearchCondition
	{
		public GeometricCondition (System.IntPtr unmanaged, bool autoDelete) : base(unmanaged,autoDelete){}
		internal unsafe FdoGeometricCondition *GetImpObj() { unsafe{ return (FdoGeometricCondition*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public class DistanceCondition : Autodesk.Gis.Fdo.Filter.GeometricCondition
	{
		public DistanceCondition (System.IntPtr unmanaged, bool autoDelete) : base(unmanaged,autoDelete){}
		internal unsafe FdoDistanceCondition *GetImpObj() { unsafe{ return (FdoDistanceCondition*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public class InCondition : Autodesk.Gis.Fdo.Filter.SearchCondition
	{
		public InCondition (System.IntPtr unmanaged, bool autoDelete) : base(unmanaged,autoDelete){}
		/// <summary>
		/// The base starts with a null pointer and no ownership because the native condition does
		/// not exist yet when the base constructor runs; the real pointer is attached once creation
		/// succeeds.
		/// </summary>
		public unsafe InCondition (Autodesk.Gis.Fdo.Expression.Identifier propertyName,
								   ValueExpressionCollection collection)
									: base(IntPtr.Zero, false)
		{
			// Records whether Attach completed, so the finally block can tell success from an
			// exception.
			bool attached = false;
			try
			{
				// A null propertyName or collection makes its GetImpObj call throw
				// NullReferenceException before anything native is created.
				FdoInCondition* pObj = NativeMethods.FltCreateInCond(propertyName.GetImpObj(),
																	collection.GetImpObj());
				// Attached with autoDelete true, so this wrapper owns the new native condition.
				Attach(new IntPtr(pObj), true);
				attached = true;
			}
			finally
			{
				// On any exception before Attach, the partly built wrapper is disposed, and the
				// exception still propagates to the caller.
				if(!attached)
					Dispose();
			}
		}
		internal unsafe FdoInCondition *GetImpObj() { unsafe{ return (FdoInCondition*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public class NullCondition : Autodesk.Gis.Fdo.Filter.SearchCondition
	{
		public NullCondition (System.IntPtr unmanaged, bool autoDelete) : base(unmanaged,autoDelete){}
		internal unsafe FdoNullCondition *GetImpObj() { unsafe{ return (FdoNullCondition*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	/// <summary>
	/// Native collection of the value expressions of an IN condition.
	/// </summary>
	public class ValueExpressionCollection : Autodesk.Gis.Runtime.Disposable
	{
		public ValueExpressionCollection (System.IntPtr unmanaged, bool autoDelete) : base(unmanaged,autoDelete){}
		/// <summary>
		/// Returns an untyped pointer, which the generic NativeMethods calls accept directly.
		/// </summary>
		internal unsafe void *GetImpObj() { unsafe{ return UnmanagedObject.ToPointer();} }
		public int Count
		{
			get { unsafe { return NativeMethods.Count(GetImpObj()); } }
		}
		public Autodesk.Gis.Fdo.Expression.ValueExpression this[int index]
		{
			// Each read returns a new ValueExpression that owns the item, typed as ValueExpression
			// whatever the item's actual kind.
			get { unsafe { return new Autodesk.Gis.Fdo.Expression.ValueExpression(NativeMethods.GetItem<IntPtr>(GetImpObj(), index), true); } }
			// A null value is sent to native code as IntPtr.Zero.
			set { unsafe { NativeMethods.SetItem(GetImpObj(), index, value == null ? IntPtr.Zero : value.UnmanagedObject); } }
		}
	}
}
