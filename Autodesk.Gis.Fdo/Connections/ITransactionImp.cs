/*
 * Forwards Commit and Rollback by name to a native transaction through NativeMethods, and can hand
 * back the connection the transaction belongs to.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Fdo.Connections
{
	/// <summary>
	/// Wraps a native transaction of a connection.
	/// </summary>
	internal class ITransactionImp : Disposable, ITransaction
	{
		#region ITransaction METHODS
		public IConnection Connection
		{
			// Returns a new IConnection wrapper with autoDelete true on each read, separate from
			// any wrapper the caller already holds for that connection.
			get { unsafe { return ObjectFactory.CreateIConnection(NativeMethods.Get<IntPtr>(GetImpObj(), "Connection"), true); } }
		}

		public void Commit()
		{
			unsafe { NativeMethods.Call(GetImpObj(), "Commit"); }
		}

		public void Rollback()
		{
			unsafe { NativeMethods.Call(GetImpObj(), "Rollback"); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native transaction. Ownership follows autoDelete.
		/// </summary>
		internal ITransactionImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		internal unsafe void* GetImpObj()
		{
			return UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
	}
}
