using System;
using System.Reflection;
using Autodesk.Gis.Geometry;
namespace Autodesk.Gis.Geometry
{
	/// <summary>
	///Autodesk.Gis.Geometry.IGeometricAggregateAbstract
	/// <para>Autodesk.Gis.Geometry.IGeometricAggregateAbstract represents</para>
	/// </summary>
	internal class IGeometricAggregateAbstractImp : IGeometryImp, IGeometricAggregateAbstract
	{
		/// <summary>
		///      <para>Constructs a managed Autodesk.Gis.Geometry.IGeometricAggregateAbstract object based on a unmanaged Autodesk.Gis.Geometry.IGeometricAggregateAbstract instance.</para>
		/// </summary>
		/// <param name="unmanaged"> The pointer to the unmanaged Autodesk.Gis.Geometry.IGeometricAggregateAbstract instance.</param>
		/// <param name="autoDelete"> An option for setting the delete responsibility. true for managed code to delete the unamaged Autodesk.Gis.Geometry.IGeometricAggregateAbstract instance being wrapped; false otherwise.</param>
		/// <returns>
		///      <para>none</para>
		/// </returns>
		public IGeometricAggregateAbstractImp(System.IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
		{
		}

		public int Count
		{
			get { unsafe { return NativeMethods.Count(GetImpObj()); } }
		}


		

		/// <summary>
		///      <para>Gets the unmanaged implementation object.</para>
		/// </summary>
		/// <returns>
		///      Returns the pointer to the unmanaged GisIGeometricAggregateAbstract instance.
		/// </returns>
		unsafe internal GisIGeometricAggregateAbstract* GetImpObj()
		{
			// The pointer is typed as the aggregate native class and is valid only until release.
			return (GisIGeometricAggregateAbstract*) base.UnmanagedObject.ToPointer();
		}
		
		/// <summary>
		/// Releases the native aggregate immediately. This shares the finalizer with
		/// ReleaseGeometry, so only one release call should be made per object.
		/// </summary>
		public void ReleaseGeometricAggregate()
		{
			// Suppressing first keeps the finalizer from running a second time.
			System.GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}
	};
}
