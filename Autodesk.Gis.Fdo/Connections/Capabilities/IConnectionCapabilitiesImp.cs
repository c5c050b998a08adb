/*
 * Reports what a connection supports: threading, spatial context extent types, locking, timeouts,
 * transactions, SQL, configuration and coordinate systems. Each answer is a separate by-name call
 * on the native capabilities object through NativeMethods. The array properties come back already
 * typed as enums, the flag queries return bools, and nothing is cached between calls.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Gis.Runtime;
using Autodesk.Gis.Fdo.Commands.Locking;
using Autodesk.Gis.Fdo.Commands.SpatialContext;

namespace Autodesk.Gis.Fdo.Connections.Capabilities
{
	/// <summary>
	/// Wraps the native connection capabilities of a connection.
	/// </summary>
	internal class IConnectionCapabilitiesImp : Disposable, IConnectionCapabilities
	{
		#region IConnectionCapabilities METHODS
		public ThreadCapability ThreadCapability
		{
			get { unsafe { return NativeMethods.Get<ThreadCapability>(GetImpObj(), "ThreadCapability"); } }
		}

		/// <summary>
		/// Typed as SpatialContextExtentType, the same enum used by
		/// ICreateSpatialContext.ExtentType and by the spatial context reader.
		/// </summary>
		public SpatialContextExtentType[] SpatialContextTypes
		{
			get { unsafe { return NativeMethods.Get<SpatialContextExtentType[]>(GetImpObj(), "SpatialContextTypes"); } }
		}

		public bool SupportsLocking()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "SupportsLocking"); }
		}

		/// <summary>
		/// LockTypes and SupportsLocking are separate native calls, and nothing in this wrapper
		/// ties one to the other.
		/// </summary>
		public LockType[] LockTypes
		{
			get { unsafe { return NativeMethods.Get<LockType[]>(GetImpObj(), "LockTypes"); } }
		}

		public bool SupportsTimeout()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "SupportsTimeout"); }
		}

		public bool SupportsTransactions()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "SupportsTransactions"); }
		}

		public bool SupportsLongTransactions()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "SupportsLongTransactions"); }
		}

		public bool SupportsSQL()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "SupportsSQL"); }
		}

		public bool SupportsConfiguration()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "SupportsConfiguration"); }
		}

		public bool SupportsMultipleSpatialContexts()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "SupportsMultipleSpatialContexts"); }
		}

		public bool SupportsCSysWKTFromCSysName()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "SupportsCSysWKTFromCSysName"); }
		}

		#endregion
		#region INTERNAL FUNCTION
		internal IConnectionCapabilitiesImp(System.IntPtr unmanaged,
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
