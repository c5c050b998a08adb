using System;
using System.Reflection;

using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Geometry
{
	/// <summary>
	///Autodesk.Gis.Geometry.IEnvelope
	/// <para>Autodesk.Gis.Geometry.IEnvelope represents</para>
	/// </summary>
	 public class IEnvelopeImp : Disposable, IEnvelope
	{
		/// <summary>
		///      <para>Constructs a managed Autodesk.Gis.Geometry.IEnvelope object based on a unmanaged Autodesk.Gis.Geometry.IEnvelope instance.</para>
		/// </summary>
		/// <param name="unmanaged"> The pointer to the unmanaged Autodesk.Gis.Geometry.IEnvelope instance.</param>
		/// <param name="autoDelete"> An option for setting the delete responsibility. true for managed code to delete the unamaged Autodesk.Gis.Geometry.IEnvelope instance being wrapped; false otherwise.</param>
		/// <returns>
		///      <para>none</para>
		/// </returns>
		public IEnvelopeImp(System.IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
		{
		}

		public double MinX
		{
			get { unsafe { return NativeMethods.Get<double>(GetImpObj(), "MinX"); } }
		}

		public double MinY
		{
			get { unsafe { return NativeMethods.Get<double>(GetImpObj(), "MinY"); } }
		}

		public double MinZ
		{
			get { unsafe { return NativeMethods.Get<double>(GetImpObj(), "MinZ"); } }
		}

		public double MaxX
		{
			get { unsafe { return NativeMethods.Get<double>(GetImpObj(), "MaxX"); } }
		}

		public double MaxY
		{
			get { unsafe { return NativeMethods.Get<double>(GetImpObj(), "MaxY"); } }
		}

		public double MaxZ
		{
			get { unsafe { return NativeMethods.Get<double>(GetImpObj(), "MaxZ"); } }
		}

		public bool IsEmpty
		{
			get { unsafe { return NativeMethods.Get<bool>(GetImpObj(), "IsEmpty"); } }
		}


		///<summary>---------------------------------------------------------------------------
		///      <para>De-allocates the underlying unmanaged Autodesk.Gis.Geometry.IEnvelope instance.</para>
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
			// The base class frees the native envelope only when autoDelete was true.
			base.Dispose();
		}


		/// <summary>
		///      <para>Gets the unmanaged implementation object.</para>
		/// </summary>
		/// <returns>
		///      Returns the pointer to the unmanaged GisIEnvelope instance.
		/// </returns>
		unsafe internal GisIEnvelope* GetImpObj()
		{
			// The pointer is valid only while the native envelope has not been released.
			return (GisIEnvelope*) base.UnmanagedObject.ToPointer();
		}
		
		/// <summary>
		/// Releases the native envelope now through the finalizer.
		/// </summary>
		public void ReleaseEnvelope()
		{
			// This must come before the invoke so that the collector does not repeat the
			// finalizer.
			System.GC.SuppressFinalize(this);
			// Reflection on object.Finalize dispatches to the most derived override, which
			// releases the native object.
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}
	};
}
