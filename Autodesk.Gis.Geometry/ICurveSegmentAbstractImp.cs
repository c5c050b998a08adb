using System;
using Autodesk.Gis.Common;
using System.Reflection;
using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Geometry
{
	/// <summary>
	///Autodesk.Gis.Geometry.ICurveSegmentAbstract
	/// <para>Autodesk.Gis.Geometry.ICurveSegmentAbstract</para>
	/// </summary>
	public class ICurveSegmentAbstractImp : Disposable, ICurveSegmentAbstract
	{
		/// <summary>
		///      <para>Constructs a managed Autodesk.Gis.Geometry.ICurveSegmentAbstract object based on a unmanaged Autodesk.Gis.Geometry.ICurveSegmentAbstract instance.</para>
		/// </summary>
		/// <param name="unmanaged"> The pointer to the unmanaged Autodesk.Gis.Geometry.ICurveSegmentAbstract instance.</param>
		/// <param name="autoDelete"> An option for setting the delete responsibility. true for managed code to delete the unamaged Autodesk.Gis.Geometry.ICurveSegmentAbstract instance being wrapped; false otherwise.</param>
		/// <returns>
		///      <para>none</para>
		/// </returns>
		public ICurveSegmentAbstractImp(System.IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
		{
		}

		public IEnvelope Envelope
		{
			get { unsafe { return ObjectFactory.CreateIEnvelope(NativeMethods.Get<IntPtr>(GetImpObj(), "Envelope"), true); } }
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

		public GeometryComponentType DerivedType
		{
			get { unsafe { return NativeMethods.Get<GeometryComponentType>(GetImpObj(), "DerivedType"); } }
		}

		public int Dimensionality
		{
			get { unsafe { return NativeMethods.Get<int>(GetImpObj(), "Dimensionality"); } }
		}


		///<summary>---------------------------------------------------------------------------
		///      <para>De-allocates the underlying unmanaged Autodesk.Gis.Geometry.ICurveSegmentAbstract instance.</para>
		/// </summary>
		/// <param> none </param>
		/// <returns>
		///      <para>none</para>
		/// </returns>
		/// <remarks>
		///      <para>This method <b>does not</b> require the application to call it explicitly, because this Disposable object is auto-deletable and/or disposable is handled automatically based on the calling context.</para>
		/// </remarks>
		public override void Dispose() 
		{
			// Delegates entirely to the base class, which decides by the autoDelete flag whether
			// the native segment is freed.
			base.Dispose();
		}


		/// <summary>
		///      <para>Gets the unmanaged implementation object.</para>
		/// </summary>
		/// <returns>
		///      Returns the pointer to the unmanaged GisICurveSegmentAbstract instance.
		/// </returns>
		unsafe internal GisICurveSegmentAbstract* GetImpObj()
		{
			// The pointer is valid only until the native segment is released through Dispose or
			// ReleaseCurveSegment.
			return (GisICurveSegmentAbstract*) base.UnmanagedObject.ToPointer();
		}
		
		/// <summary>
		/// Runs the finalizer immediately so the native segment is released without waiting for
		/// garbage collection.
		/// </summary>
		public void ReleaseCurveSegment()
		{
			// This call must stay before the finalizer call, or the collector may finalize the
			// object again.
			System.GC.SuppressFinalize(this);
			// Reflection on object.Finalize dispatches to the most derived override, which
			// releases the native object.
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}
	};
}
