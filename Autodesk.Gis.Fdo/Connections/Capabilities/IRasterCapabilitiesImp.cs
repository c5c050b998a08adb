/*
 * Reports raster support, stitching, subsampling and support for a given data model by calling the
 * native capabilities object by name through NativeMethods.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Gis.Runtime;
using Autodesk.Gis.Fdo.Raster;

namespace Autodesk.Gis.Fdo.Connections.Capabilities
{
	/// <summary>
	/// Wraps the native raster capabilities of a connection.
	/// </summary>
	internal class IRasterCapabilitiesImp : Disposable, IRasterCapabilities
	{
		#region IRasterCapabilities METHODS
		public bool SupportsRaster()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "SupportsRaster"); }
		}

		public bool SupportsStitching()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "SupportsStitching"); }
		}

		public bool SupportsSubsampling()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "SupportsSubsampling"); }
		}

		public bool SupportsDataModel(RasterDataModel model)
		{
			// The model goes over as its native handle, or as IntPtr.Zero when it is null, so a
			// null model is passed on rather than rejected here.
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "SupportsDataModel", model == null ? IntPtr.Zero : model.UnmanagedObject); }
		}

		#endregion
		#region INTERNAL FUNCTION
		internal IRasterCapabilitiesImp(System.IntPtr unmanaged,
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
