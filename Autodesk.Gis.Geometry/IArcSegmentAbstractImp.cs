using System;
using System.Reflection;
using Autodesk.Gis.Geometry;
namespace Autodesk.Gis.Geometry
{
	/// <summary>
	///Autodesk.Gis.Geometry.IArcSegmentAbstract
	/// <para>Autodesk.Gis.Geometry.IArcSegmentAbstract represents</para>
	/// </summary>
	public class IArcSegmentAbstractImp : ICurveSegmentAbstractImp, IArcSegmentAbstract
	{
		/// <summary>
		///      <para>Constructs a managed Autodesk.Gis.Geometry.IArcSegmentAbstract object based on a unmanaged Autodesk.Gis.Geometry.IArcSegmentAbstract instance.</para>
		/// </summary>
		/// <param name="unmanaged"> The pointer to the unmanaged Autodesk.Gis.Geometry.IArcSegmentAbstract instance.</param>
		/// <param name="autoDelete"> An option for setting the delete responsibility. true for managed code to delete the unamaged Autodesk.Gis.Geometry.IArcSegmentAbstract instance being wrapped; false otherwise.</param>
		/// <returns>
		///      <para>none</para>
		/// </returns>
		public IArcSegmentAbstractImp(System.IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
		{
		}

		public IDirectPosition MidPoint
		{
			get { unsafe { return ObjectFactory.CreateIDirectPosition(NativeMethods.Get<IntPtr>(GetImpObj(), "MidPoint"), true); } }
		}


		

		/// <summary>
		///      <para>Gets the unmanaged implementation object.</para>
		/// </summary>
		/// <returns>
		///      Returns the pointer to the unmanaged GisIArcSegmentAbstract instance.
		/// </returns>
		unsafe internal GisIArcSegmentAbstract* GetImpObj()
		{
			// The pointer is typed as the arc native class and is valid only until the arc is
			// released.
			return (GisIArcSegmentAbstract*) base.UnmanagedObject.ToPointer();
		}
		
		/// <summary>
		/// Releases the native arc immediately. Since this shares the finalizer with the segment
		/// release methods, only one release call per object is meaningful.
		/// </summary>
		public void ReleaseArcSegment()
		{
			// This must precede the invoke so that the collector does not finalize the object
			// again.
			System.GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}
	};
}
