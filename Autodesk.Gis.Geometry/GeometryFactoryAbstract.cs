using System;
using System.Reflection;
using System.Security.Permissions;
using Autodesk.Gis.Runtime;


namespace Autodesk.Gis.Geometry
{
	/// <summary>
	///Autodesk.Gis.Geometry.GeometryFactoryAbstract
	/// <para>Autodesk.Gis.Geometry.GeometryFactoryAbstract</para>
	/// </summary>	
	public class GeometryFactoryAbstract : Disposable
	{
		/// <summary>
		///      <para>Constructs a managed Autodesk.Gis.Geometry.GeometryFactoryAbstract object based on a unmanaged Autodesk.Gis.Geometry.GeometryFactoryAbstract instance.</para>
		/// </summary>		
		/// <param name="unmanaged"> The pointer to the unmanaged Autodesk.Gis.Geometry.GeometryFactoryAbstract instance.</param>
		/// <param name="autoDelete"> An option for setting the delete responsibility. true for managed code to delete the unamaged Autodesk.Gis.Geometry.GeometryFactoryAbstract instance being wrapped; false otherwise.</param>
		/// <returns>
		///      <para>none</para>
		/// </returns>
		public GeometryFactoryAbstract(System.IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
		{
		}


		/// <summary>
		///      <para>Gets the unmanaged implementation object.</para>
		/// </summary>
		/// <returns>
		///      Returns the pointer to the unmanaged GisGeometryFactoryAbstract instance.
		/// </returns>
		unsafe internal GisGeometryFactoryAbstract* GetImpObj()
		{
			// The returned pointer refers to the native factory held by this wrapper. It is only
			// usable while this wrapper has not released that object.
			return (GisGeometryFactoryAbstract*) base.UnmanagedObject.ToPointer();
		}
		
		 /// <summary>
		 /// Releases the native factory now instead of waiting for the garbage collector.
		 /// </summary>
		 public void ReleaseFactoryAbstract()
		{
			// Suppressing finalization first keeps the collector from running the finalizer a
			// second time after it has been invoked here.
			System.GC.SuppressFinalize(this);
			// Invoking object.Finalize through reflection dispatches virtually, so the most
			// derived finalizer override runs. That finalizer releases the native object according
			// to the autoDelete choice made at construction.
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}
	};

	 /// <summary>
	///Autodesk.Gis.Geometry.AgfGeometryFactory
	/// <para>AgfGeometryFactory</para>
	/// </summary>	
	public class AgfGeometryFactory : GeometryFactoryAbstract
	{
		 /// <summary>
		///      <para>Constructs a managed Autodesk.Gis.Geometry.AgfGeometryFactory object based on a unmanaged Autodesk.Gis.Geometry.AgfGeometryFactory instance.</para>
		/// </summary>
		/// <param name="unmanaged"> The pointer to the unmanaged Autodesk.Gis.Geometry.AgfGeometryFactory instance.</param>
		/// <param name="autoDelete"> An option for setting the delete responsibility. true for managed code to delete the unamaged Autodesk.Gis.Geometry.AgfGeometryFactory instance being wrapped; false otherwise.</param>
		/// <returns>
		///      <para>none</para>
		/// </returns>
		public AgfGeometryFactory(System.IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
		{
		}


		

		/// <summary>
		///      <para>Gets the unmanaged implementation object.</para>
		/// </summary>
		/// <returns>
		///      Returns the pointer to the unmanaged GisAgfGeometryFactory instance.
		/// </returns>
		unsafe internal GisAgfGeometryFactory* GetImpObj()
		{
			// The pointer is only meaningful while this wrapper still holds its native factory,
			// and it is typed as the derived native class.
			return (GisAgfGeometryFactory*) base.UnmanagedObject.ToPointer();
		}
		
		
		
		 /// <summary>
		 /// Releases the native factory now. This uses the same finalizer path as
		 /// ReleaseFactoryAbstract, so only one of the two should be called.
		 /// </summary>
		 public void ReleaseAgfFactory()
		{
			// Suppressing first stops the collector from finalizing this object again later.
			System.GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}
	};
}
