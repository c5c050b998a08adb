using System;
using System.Reflection;
using Autodesk.Gis.Geometry;
namespace Autodesk.Gis.Geometry
{
	/// <summary>
	///Autodesk.Gis.Geometry.ICircularArcSegment
	/// <para>Autodesk.Gis.Geometry.ICircularArcSegment represents</para>
	/// </summary>
	public class ICircularArcSegmentImp : IArcSegmentAbstractImp, ICircularArcSegment
	{
		/// <summary>
		///      <para>Constructs a managed Autodesk.Gis.Geometry.ICircularArcSegment object based on a unmanaged Autodesk.Gis.Geometry.ICircularArcSegment instance.</para>
		/// </summary>
		/// <param name="unmanaged"> The pointer to the unmanaged Autodesk.Gis.Geometry.ICircularArcSegment instance.</param>
		/// <param name="autoDelete"> An option for setting the delete responsibility. true for managed code to delete the unamaged Autodesk.Gis.Geometry.ICircularArcSegment instance being wrapped; false otherwise.</param>
		/// <returns>
		///      <para>none</para>
		/// </returns>
		public ICircularArcSegmentImp(System.IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
		{
		}


		

		/// <summary>
		///      <para>Gets the unmanaged implementation object.</para>
		/// </summary>
		/// <returns>
		///      Returns the pointer to the unmanaged GisICircularArcSegment instance.
		/// </returns>
		unsafe internal GisICircularArcSegment* GetImpObj()
		{
			// The pointer is typed as the circular arc native class and becomes invalid once the
			// arc is released.
			return (GisICircularArcSegment*) base.UnmanagedObject.ToPointer();
		}
		
		/// <summary>
		/// Releases the native circular arc now by running the finalizer directly. Only one of the
		/// inherited release methods should be used per object.
		/// </summary>
		public void ReleaseCircularArcSegment()
		{
			// Suppressing before invoking keeps the finalizer from running twice.
			System.GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}
	};
}
