using System;
using System.Reflection;
using Autodesk.Gis.Geometry;
namespace Autodesk.Gis.Geometry
{
	/// <summary>
	///Autodesk.Gis.Geometry.ICurvePolygon
	/// <para>Autodesk.Gis.Geometry.ICurvePolygon represents</para>
	/// </summary>
	internal class ICurvePolygonImp : ISurfaceAbstractImp, ICurvePolygon
	{
		/// <summary>
		///      <para>Constructs a managed Autodesk.Gis.Geometry.ICurvePolygon object based on a unmanaged Autodesk.Gis.Geometry.ICurvePolygon instance.</para>
		/// </summary>
		/// <param name="unmanaged"> The pointer to the unmanaged Autodesk.Gis.Geometry.ICurvePolygon instance.</param>
		/// <param name="autoDelete"> An option for setting the delete responsibility. true for managed code to delete the unamaged Autodesk.Gis.Geometry.ICurvePolygon instance being wrapped; false otherwise.</param>
		/// <returns>
		///      <para>none</para>
		/// </returns>
		public ICurvePolygonImp(System.IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
		{
		}

		public IRing ExteriorRing
		{
			get { unsafe { return ObjectFactory.CreateIRing(NativeMethods.Get<IntPtr>(GetImpObj(), "ExteriorRing"), true); } }
		}

		public int InteriorRingCount
		{
			get { unsafe { return NativeMethods.Count(GetImpObj()); } }
		}

		public IRing this[int index]
		{
			get { unsafe { return ObjectFactory.CreateIRing(NativeMethods.GetItem<IntPtr>(GetImpObj(), index), true); } }
		}


		

		/// <summary>
		///      <para>Gets the unmanaged implementation object.</para>
		/// </summary>
		/// <returns>
		///      Returns the pointer to the unmanaged GisICurvePolygon instance.
		/// </returns>
		unsafe internal GisICurvePolygon* GetImpObj()
		{
			// The pointer is typed as the curve polygon native class and is valid only until
			// release.
			return (GisICurvePolygon*) base.UnmanagedObject.ToPointer();
		}
		
		/// <summary>
		/// Releases the native polygon now. The inherited release methods run the same finalizer,
		/// so only one should be used.
		/// </summary>
		public void ReleaseCurvePolygon()
		{
			// This must come before the invoke so that the finalizer does not run twice.
			System.GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}
	};
}
