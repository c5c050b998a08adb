using System;
using System.Reflection;

using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Geometry
{
	/// <summary>
	///Autodesk.Gis.Geometry.IDirectPosition
	/// <para>Autodesk.Gis.Geometry.IDirectPosition represents</para>
	/// </summary>
internal class IDirectPositionImp : Disposable, IDirectPosition
	{
		/// <summary>
		///      <para>Constructs a managed Autodesk.Gis.Geometry.IDirectPosition object based on a unmanaged Autodesk.Gis.Geometry.IDirectPosition instance.</para>
		/// </summary>
		/// <param name="unmanaged"> The pointer to the unmanaged Autodesk.Gis.Geometry.IDirectPosition instance.</param>
		/// <param name="autoDelete"> An option for setting the delete responsibility. true for managed code to delete the unamaged Autodesk.Gis.Geometry.IDirectPosition instance being wrapped; false otherwise.</param>
		/// <returns>
		///      <para>none</para>
		/// </returns>
		public IDirectPositionImp(System.IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
		{
		}

		public double X
		{
			get { unsafe { return NativeMethods.Get<double>(GetImpObj(), "X"); } }
		}

		public double Y
		{
			get { unsafe { return NativeMethods.Get<double>(GetImpObj(), "Y"); } }
		}

		public double Z
		{
			get { unsafe { return NativeMethods.Get<double>(GetImpObj(), "Z"); } }
		}

		public double M
		{
			get { unsafe { return NativeMethods.Get<double>(GetImpObj(), "M"); } }
		}

		public int Dimensionality
		{
			get { unsafe { return NativeMethods.Get<int>(GetImpObj(), "Dimensionality"); } }
		}


		///<summary>---------------------------------------------------------------------------
		///      <para>De-allocates the underlying unmanaged Autodesk.Gis.Geometry.IDirectPosition instance.</para>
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
			// The base class frees the native position only when autoDelete was true.
			base.Dispose();
		}


		/// <summary>
		///      <para>Gets the unmanaged implementation object.</para>
		/// </summary>
		/// <returns>
		///      Returns the pointer to the unmanaged GisIDirectPosition instance.
		/// </returns>
		unsafe internal GisIDirectPosition* GetImpObj()
		{
			// The pointer is valid only while the native position has not been released.
			return (GisIDirectPosition*) base.UnmanagedObject.ToPointer();
		}
		
		/// <summary>
		/// Releases the native position now instead of waiting for garbage collection.
		/// </summary>
		public void ReleaseDirectPosition()
		{
			// This must precede the invoke so that the collector does not finalize the object
			// again.
			System.GC.SuppressFinalize(this);
			// Reflection on object.Finalize dispatches to the most derived finalizer override.
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}
	};
}
