/*
 * Reports the geometry types, component types and dimensionalities a connection handles, each
 * fetched by name from the native capabilities object through NativeMethods.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Fdo.Connections.Capabilities
{
	/// <summary>
	/// Wraps the native geometry capabilities of a connection.
	/// </summary>
	internal class IGeometryCapabilitiesImp : Disposable, IGeometryCapabilities
	{
		#region IGeometryCapabilities METHODS
		public Autodesk.Gis.Common.GeometryType[] GeometryTypes
		{
			get { unsafe { return NativeMethods.Get<Autodesk.Gis.Common.GeometryType[]>(GetImpObj(), "GeometryTypes"); } }
		}

		public Autodesk.Gis.Common.GeometryComponentType[] GeometryComponentTypes
		{
			get { unsafe { return NativeMethods.Get<Autodesk.Gis.Common.GeometryComponentType[]>(GetImpObj(), "GeometryComponentTypes"); } }
		}

		/// <summary>
		/// Unlike the two array properties, Dimensionalities is a single int; this wrapper passes
		/// it through unchanged and does not split it into separate values.
		/// </summary>
		public int Dimensionalities
		{
			get { unsafe { return NativeMethods.Get<int>(GetImpObj(), "Dimensionalities"); } }
		}

		#endregion
		#region INTERNAL FUNCTION
		internal IGeometryCapabilitiesImp(System.IntPtr unmanaged,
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
