using System;
using System.Reflection;
using Autodesk.Gis.Geometry;
namespace Autodesk.Gis.Geometry
{
	/// <summary>
	///Autodesk.Gis.Geometry.ICurveAbstract
	/// <para>Autodesk.Gis.Geometry.ICurveAbstract represents</para>
	/// </summary>
	internal class ICurveAbstractImp : IGeometryImp, ICurveAbstract
	{
		/// <summary>
		///      <para>Constructs a managed Autodesk.Gis.Geometry.ICurveAbstract object based on a unmanaged Autodesk.Gis.Geometry.ICurveAbstract instance.</para>
		/// </summary>
		/// <param name="unmanaged"> The pointer to the unmanaged Autodesk.Gis.Geometry.ICurveAbstract instance.</param>
		/// <param name="autoDelete"> An option for setting the delete responsibility. true for managed code to delete the unamaged Autodesk.Gis.Geometry.ICurveAbstract instance being wrapped; false otherwise.</param>
		/// <returns>
		///      <para>none</para>
		/// </returns>
		public ICurveAbstractImp(System.IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
		{
		}

		public IDirectPosition StartPosition
		{
			get { unsafe { return ObjectFactory.CreateIDirectPosition(NativeMethods.Get<IntPtr>(GetImpObj(), "StartPosition"), true); } }
		}

		public IDirectPosition EndPosition
		{
			get { unsafe { return ObjectFactory.CreateIDirectPosition(NativeMethods.Get<IntPtr>(GetImpObj(), "EndPosition"), true); } }
		}

		public bool IsClosed
		{
			get { unsafe { return NativeMethods.Get<bool>(GetImpObj(), "IsClosed"); } }
		}


		

		/// <summary>
		///      <para>Gets the unmanaged implementation object.</para>
		/// </summary>
		/// <returns>
		///      Returns the pointer to the unmanaged GisICurveAbstract instance.
		/// </returns>
		unsafe internal GisICurveAbstract* GetImpObj()
		{
			// The pointer is typed as the curve native class and is valid only until release.
			return (GisICurveAbstract*) base.UnmanagedObject.ToPointer();
		}
		
		/// <summary>
		/// Releases the native curve now through the finalizer. This shares the finalizer with
		/// ReleaseGeometry, so only one of them should be called.
		/// </summary>
		public void ReleaseCurve()
		{
			// This must precede the invoke so that the collector does not finalize the object a
			// second time.
			System.GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}
	};
}
