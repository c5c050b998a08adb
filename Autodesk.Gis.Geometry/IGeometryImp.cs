using System;
using Autodesk.Gis.Common;
using System.Reflection;
using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Geometry
{
	/// <summary>
	///Autodesk.Gis.Geometry.IGeometry
	/// <para>Autodesk.Gis.Geometry.IGeometry</para>
	/// </summary>
	public class IGeometryImp : Disposable, IGeometry
	{
		/// <summary>
		///      <para>Constructs a managed Autodesk.Gis.Geometry.IGeometry object based on a unmanaged Autodesk.Gis.Geometry.IGeometry instance.</para>
		/// </summary>
		/// <param name="unmanaged"> The pointer to the unmanaged Autodesk.Gis.Geometry.IGeometry instance.</param>
		/// <param name="autoDelete"> An option for setting the delete responsibility. true for managed code to delete the unamaged Autodesk.Gis.Geometry.IGeometry instance being wrapped; false otherwise.</param>
		/// <returns>
		///      <para>none</para>
		/// </returns>
		public IGeometryImp(System.IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
		{
		}

		public IEnvelope Envelope
		{
			get { unsafe { return ObjectFactory.CreateIEnvelope(NativeMethods.Get<IntPtr>(GetImpObj(), "Envelope"), true); } }
		}

		public int Dimensionality
		{
			get { unsafe { return NativeMethods.Get<int>(GetImpObj(), "Dimensionality"); } }
		}

		public GeometryType DerivedType
		{
			get { unsafe { return NativeMethods.Get<GeometryType>(GetImpObj(), "DerivedType"); } }
		}

		public string Text
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "Text"); } }
		}


		///<summary>---------------------------------------------------------------------------
		///      <para>De-allocates the underlying unmanaged Autodesk.Gis.Geometry.IGeometry instance.</para>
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
			// Freeing the native geometry is left to the base class and depends on the autoDelete
			// flag.
			base.Dispose();
		}


		/// <summary>
		///      <para>Gets the unmanaged implementation object.</para>
		/// </summary>
		/// <returns>
		///      Returns the pointer to the unmanaged GisIGeometry instance.
		/// </returns>
		unsafe internal GisIGeometry* GetImpObj()
		{
			// The pointer is valid only while the native geometry has not been released.
			return (GisIGeometry*) base.UnmanagedObject.ToPointer();
		}
		
		/// <summary>
		/// Releases the native geometry immediately instead of at garbage collection.
		/// </summary>
		public void ReleaseGeometry()
		{
			// This must come before the finalizer call so that the collector does not repeat it.
			System.GC.SuppressFinalize(this);
			// Invoking object.Finalize by reflection runs the most derived finalizer override.
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}
	};
}
