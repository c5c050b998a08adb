/*
 * Reports topology support and related behaviours. Each is a separate argument-free native call by
 * name through NativeMethods that returns a bool, and nothing is stored in the wrapper, so
 * repeated calls ask the native object again.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Fdo.Connections.Capabilities
{
	/// <summary>
	/// Wraps the native topology capabilities of a connection.
	/// </summary>
	internal class ITopologyCapabilitiesImp : Disposable, ITopologyCapabilities
	{
		#region ITopologyCapabilities METHODS
		/// <summary>
		/// This wrapper does not make the other topology flags depend on this one; each is queried
		/// on its own.
		/// </summary>
		public bool SupportsTopology()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "SupportsTopology"); }
		}

		public bool SupportsTopologicalHierarchy()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "SupportsTopologicalHierarchy"); }
		}

		public bool BreaksCurveCrossingsAutomatically()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "BreaksCurveCrossingsAutomatically"); }
		}

		public bool ActivatesTopologyByArea()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "ActivatesTopologyByArea"); }
		}

		public bool ConstrainsFeatureMovements()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "ConstrainsFeatureMovements"); }
		}

		#endregion
		#region INTERNAL FUNCTION
		internal ITopologyCapabilitiesImp(System.IntPtr unmanaged,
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
