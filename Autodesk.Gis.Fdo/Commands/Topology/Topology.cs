using System;
using System.Runtime.InteropServices;

namespace Autodesk.Gis.Fdo.Commands.Topology
{
	/// <summary>
	/// Activates a topology in the given area.
	/// </summary>
	internal class IActivateTopologyAreaImp : ICommandImp, IActivateTopologyArea
	{
		#region IActivateTopologyArea METHODS
		public string Name
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "Name"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "Name", value); } }
		}

		public byte[] Area
		{
			get { unsafe { return NativeMethods.Get<byte[]>(GetImpObj(), "Area"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "Area", value); } }
		}

		public void Execute()
		{
			unsafe { NativeMethods.Call(GetImpObj(), "Execute"); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native activate topology area command. Ownership follows autoDelete.
		/// </summary>
		internal IActivateTopologyAreaImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		#endregion //INTERNAL FUNCTION
	}


	/// <summary>
	/// Makes the following commands report the topology in their results.
	/// </summary>
	internal class IActivateTopologyInCommandResultsImp : ICommandImp, IActivateTopologyInCommandResults
	{
		#region IActivateTopologyInCommandResults METHODS
		public void Execute()
		{
			unsafe { NativeMethods.Call(GetImpObj(), "Execute"); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native activate topology in command results command. Ownership follows autoDelete.
		/// </summary>
		internal IActivateTopologyInCommandResultsImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		#endregion //INTERNAL FUNCTION
	}


	/// <summary>
	/// Deactivates a topology.
	/// </summary>
	internal class IDeactivateTopologyAreaImp : ICommandImp, IDeactivateTopologyArea
	{
		#region IDeactivateTopologyArea METHODS
		public string Name
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "Name"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "Name", value); } }
		}

		public void Execute()
		{
			unsafe { NativeMethods.Call(GetImpObj(), "Execute"); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native deactivate topology area command. Ownership follows autoDelete.
		/// </summary>
		internal IDeactivateTopologyAreaImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		#endregion //INTERNAL FUNCTION
	}


	/// <summary>
	/// Makes the following commands leave the topology out of their results.
	/// </summary>
	internal class IDeactivateTopologyInCommandResultsImp : ICommandImp, IDeactivateTopologyInCommandResults
	{
		#region IDeactivateTopologyInCommandResults METHODS
		public void Execute()
		{
			unsafe { NativeMethods.Call(GetImpObj(), "Execute"); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native deactivate topology in command results command. Ownership follows autoDelete.
		/// </summary>
		internal IDeactivateTopologyInCommandResultsImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		#endregion //INTERNAL FUNCTION
	}
}
