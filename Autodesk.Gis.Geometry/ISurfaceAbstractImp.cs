using System;
using System.Reflection;
using Autodesk.Gis.Geometry;
namespace Autodesk.Gis.Geometry
{
	/// <summary>
	///Autodesk.Gis.Geometry.ISurfaceAbstract
	/// <para>Autodesk.Gis.Geometry.ISurfaceAbstract represents</para>
	/// </summary>
	public class ISurfaceAbstractImp : IGeometryImp, ISurfaceAbstract
	{
		/// <summary>
		///      <para>Constructs a managed Autodesk.Gis.Geometry.ISurfaceAbstract object based on a unmanaged Autodesk.Gis.Geometry.ISurfaceAbstract instance.</para>
		/// </summary>
		/// <param name="unmanaged"> The pointer to the unmanaged Autodesk.Gis.Geometry.ISurfaceAbstract instance.</param>
		/// <param name="autoDelete"> An option for setting the delete responsibility. true for managed code to delete the unamaged Autodesk.Gis.Geometry.ISurfaceAbstract instance being wrapped; false otherwise.</param>
		/// <returns>
		///      <para>none</para>
		/// </returns>
		public ISurfaceAbstractImp(System.IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
		{
		}


		

		/// <summary>
		///      <para>Gets the unmanaged implementation object.</para>
		/// </summary>
		/// <returns>
		///      Returns the pointer to the unmanaged GisISurfaceAbstract instance.
		/// </returns>
		unsafe internal GisISurfaceAbstract* GetImpObj()
		{
			// The pointer is typed as the surface native class and is valid only until release.
			return (GisISurfaceAbstract*) base.UnmanagedObject.ToPointer();
		}
		
		/// <summary>
		/// Releases the native surface immediately. This shares the finalizer with ReleaseGeometry,
		/// so only one release call should be made.
		/// </summary>
		public void ReleaseSurface()
		{
			// Suppressing first prevents a second finalization by the collector.
			System.GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}
	};
}
