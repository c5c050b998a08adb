using System;
using System.Runtime.InteropServices;
using Autodesk.Gis.Runtime;
using Autodesk.Gis.Fdo.Connections;

namespace Autodesk.Gis.Fdo.Commands
{
	/// <summary>
	/// The base of the command wrappers: it holds the native command and implements the members
	/// that every command shares.
	/// </summary>
	internal class ICommandImp : Disposable, ICommand
	{
		#region ICommand METHODS
		public IConnection Connection
		{
			get { unsafe { return ObjectFactory.CreateIConnection(NativeMethods.Get<IntPtr>(GetImpObj(), "Connection"), true); } }
		}

		public ITransaction Transaction
		{
			get { unsafe { return ObjectFactory.CreateITransaction(NativeMethods.Get<IntPtr>(GetImpObj(), "Transaction"), true); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "Transaction", value == null ? IntPtr.Zero : ((Disposable)value).UnmanagedObject); } }
		}

		public int CommandTimeOut
		{
			get { unsafe { return NativeMethods.Get<int>(GetImpObj(), "CommandTimeOut"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "CommandTimeOut", value); } }
		}

		public ParameterValueCollection ParameterValues
		{
			get { unsafe { return ObjectFactory.CreateParameterValueCollection(NativeMethods.Get<IntPtr>(GetImpObj(), "ParameterValues"), true); } }
		}

		public void Prepare()
		{
			unsafe { NativeMethods.Call(GetImpObj(), "Prepare"); }
		}

		public void Cancel()
		{
			unsafe { NativeMethods.Call(GetImpObj(), "Cancel"); }
		}

		#endregion
		/// <summary>
		/// Not a member of ICommand: the network commands override it to give
		/// INetworkCommand.MaximumCost.
		/// </summary>
		public virtual double MaximumCost
		{
			get { unsafe { return NativeMethods.Get<double>(GetImpObj(), "MaximumCost"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "MaximumCost", value); } }
		}

		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native command. Ownership follows autoDelete.
		/// </summary>
		internal ICommandImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		/// <summary>
		/// The handle of the native command; derived commands hide this with their own typed
		/// version.
		/// </summary>
		internal unsafe void* GetImpObj()
		{
			return UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
	}
}
