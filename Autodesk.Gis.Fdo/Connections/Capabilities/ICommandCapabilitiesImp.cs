/*
 * Answers which commands and select features a connection offers. Each query is forwarded by name
 * to the native capabilities object through NativeMethods, and nothing is cached, so repeated
 * calls go to the native side again.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Fdo.Connections.Capabilities
{
	/// <summary>
	/// Wraps the native command capabilities of a connection.
	/// </summary>
	internal class ICommandCapabilitiesImp : Disposable, ICommandCapabilities
	{
		#region ICommandCapabilities METHODS
		/// <summary>
		/// The commands come back as plain Int32 values rather than a typed enum, and this wrapper
		/// does no conversion on them.
		/// </summary>
		public Int32[] Commands
		{
			get { unsafe { return NativeMethods.Get<Int32[]>(GetImpObj(), "Commands"); } }
		}

		/// <summary>
		/// Each Supports method is a separate argument-free native call that returns a bool.
		/// </summary>
		public bool SupportsParameters()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "SupportsParameters"); }
		}

		public bool SupportsTimeout()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "SupportsTimeout"); }
		}

		public bool SupportsSelectExpressions()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "SupportsSelectExpressions"); }
		}

		public bool SupportsSelectFunctions()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "SupportsSelectFunctions"); }
		}

		public bool SupportsSelectDistinct()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "SupportsSelectDistinct"); }
		}

		public bool SupportsSelectOrdering()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "SupportsSelectOrdering"); }
		}

		public bool SupportsSelectGrouping()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "SupportsSelectGrouping"); }
		}

		#endregion
		#region INTERNAL FUNCTION
		internal ICommandCapabilitiesImp(System.IntPtr unmanaged,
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
