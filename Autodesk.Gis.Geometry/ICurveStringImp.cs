using System;
using System.Reflection;
using Autodesk.Gis.Geometry;
namespace Autodesk.Gis.Geometry
{
	/// <summary>
	///Autodesk.Gis.Geometry.ICurveString
	/// <para>Autodesk.Gis.Geometry.ICurveString represents</para>
	/// </summary>
	internal class ICurveStringImp : ICurveAbstractImp, ICurveString
	{
		/// <summary>
		///      <para>Constructs a managed Autodesk.Gis.Geometry.ICurveString object based on a unmanaged Autodesk.Gis.Geometry.ICurveString instance.</para>
		/// </summary>
		/// <param name="unmanaged"> The pointer to the unmanaged Autodesk.Gis.Geometry.ICurveString instance.</param>
		/// <param name="autoDelete"> An option for setting the delete responsibility. true for managed code to delete the unamaged Autodesk.Gis.Geometry.ICurveString instance being wrapped; false otherwise.</param>
		/// <returns>
		///      <para>none</para>
		/// </returns>
		public ICurveStringImp(System.IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
		{
		}

		public int Count
		{
			get { unsafe { return NativeMethods.Count(GetImpObj()); } }
		}

		public ICurveSegmentAbstract this[int index]
		{
			get { unsafe { return new ICurveSegmentAbstractImp(NativeMethods.GetItem<IntPtr>(GetImpObj(), index), true); } }
		}

		public CurveSegmentCollection CurveSegments
		{
			get
			{
				// The collection reads the same native list as this geometry's indexer.
				unsafe { NativeMethods.AddRef(GetImpObj()); }
				return new CurveSegmentCollection(UnmanagedObject, true);
			}
		}


		

		/// <summary>
		///      <para>Gets the unmanaged implementation object.</para>
		/// </summary>
		/// <returns>
		///      Returns the pointer to the unmanaged GisICurveString instance.
		/// </returns>
		unsafe internal GisICurveString* GetImpObj()
		{
			// The pointer is typed as the curve string native class and is valid until release.
			return (GisICurveString*) base.UnmanagedObject.ToPointer();
		}
		
		/// <summary>
		/// Releases the native curve string now. This shares the finalizer with the inherited
		/// release methods.
		/// </summary>
		public void ReleaseCurveString()
		{
			// This must precede the invoke so that the finalizer runs only once.
			System.GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}
	};
}
