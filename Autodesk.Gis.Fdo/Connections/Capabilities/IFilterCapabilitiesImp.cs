/*
 * Reports the filter conditions, spatial operations and distance operations a connection accepts,
 * plus two extra flags. Each is a by-name native read through NativeMethods, and nothing is
 * cached.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Gis.Runtime;
using Autodesk.Gis.Fdo.Filter;

namespace Autodesk.Gis.Fdo.Connections.Capabilities
{
	/// <summary>
	/// Wraps the native filter capabilities of a connection.
	/// </summary>
	internal class IFilterCapabilitiesImp : Disposable, IFilterCapabilities
	{
		#region IFilterCapabilities METHODS
		public ConditionType[] ConditionTypes
		{
			get { unsafe { return NativeMethods.Get<ConditionType[]>(GetImpObj(), "ConditionTypes"); } }
		}

		/// <summary>
		/// The array properties return typed enum arrays as the native side gives them; no
		/// conversion or check happens here.
		/// </summary>
		public SpatialOperations[] SpatialOperations
		{
			get { unsafe { return NativeMethods.Get<SpatialOperations[]>(GetImpObj(), "SpatialOperations"); } }
		}

		public DistanceOperations[] DistanceOperations
		{
			get { unsafe { return NativeMethods.Get<DistanceOperations[]>(GetImpObj(), "DistanceOperations"); } }
		}

		public bool SupportsGeodesicDistance()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "SupportsGeodesicDistance"); }
		}

		/// <summary>
		/// Each of these two flags is its own argument-free native call that returns a bool.
		/// </summary>
		public bool SupportsNonLiteralGeometricOperations()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "SupportsNonLiteralGeometricOperations"); }
		}

		#endregion
		#region INTERNAL FUNCTION
		internal IFilterCapabilitiesImp(System.IntPtr unmanaged,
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
