/*
 * Wraps a native unary logical operator pointer; GetImpObj casts that pointer, and both
 * FinalizeNow and the finalizer end in OnFinalized.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Gis.Fdo.Filter
{
public class UnaryLogicalOperator : LogicalOperator
{
		public UnaryLogicalOperator(IntPtr unmanaged, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanaged, autoDelete)
		{
		}

		internal unsafe FdoUnaryLogicalOperator* GetImpObj()
		{
			return (FdoUnaryLogicalOperator*) this.UnmanagedObject.ToPointer();
		}

		public void FinalizeNow()
		{
			// Suppressing first stops the GC from running the finalizer, and so OnFinalized, a
			// second time.
			System.GC.SuppressFinalize(this);
			OnFinalized();
		}

#region "IDisposable Support"
		~UnaryLogicalOperator()
		{
			OnFinalized();
		}
#endregion
}
}
