using System;
using System.Reflection;
using Autodesk.Gis.Geometry;
namespace Autodesk.Gis.Geometry
{
	/// <summary>
	///Autodesk.Gis.Geometry.ILineString
	/// <para>Autodesk.Gis.Geometry.ILineString represents</para>
	/// </summary>
	internal class ILineStringImp : ICurveAbstractImp, ILineString
	{
		/// <summary>
		///      <para>Constructs a managed Autodesk.Gis.Geometry.ILineString object based on a unmanaged Autodesk.Gis.Geometry.ILineString instance.</para>
		/// </summary>
		/// <param name="unmanaged"> The pointer to the unmanaged Autodesk.Gis.Geometry.ILineString instance.</param>
		/// <param name="autoDelete"> An option for setting the delete responsibility. true for managed code to delete the unamaged Autodesk.Gis.Geometry.ILineString instance being wrapped; false otherwise.</param>
		/// <returns>
		///      <para>none</para>
		/// </returns>
		public ILineStringImp(System.IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
		{
		}


		

		/// <summary>
		///      <para>Gets the unmanaged implementation object.</para>
		/// </summary>
		/// <returns>
		///      Returns the pointer to the unmanaged GisILineString instance.
		/// </returns>
		unsafe internal GisILineString* GetImpObj()
		{
			// The pointer is typed as the line string native class and is valid until release.
			IntPtr p = base.UnmanagedObject;

			return (GisILineString*) p.ToPointer();
		}
		
		/// <summary>
		/// Releases the native line string now. The inherited release methods run the same
		/// finalizer.
		/// </summary>
		public void ReleaseLineString()
		{
			// This must precede the invoke so that the collector does not finalize the object
			// again.
			System.GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}
	};
}
