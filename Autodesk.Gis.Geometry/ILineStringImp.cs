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

		public int Count
		{
			get { unsafe { return NativeMethods.Count(GetImpObj()); } }
		}

		public IDirectPosition this[int index]
		{
			get { unsafe { return ObjectFactory.CreateIDirectPosition(NativeMethods.GetItem<IntPtr>(GetImpObj(), index), true); } }
		}

		public void GetItemByMembers(int index, ref double coordinateX, ref double coordinateY, ref double coordinateZ, ref double coordinateM, ref int dimensionality)
		{
			using (IDirectPosition position = this[index])
			{
				coordinateX = position.X;
				coordinateY = position.Y;
				coordinateZ = position.Z;
				coordinateM = position.M;
				dimensionality = position.Dimensionality;
			}
		}

		public DirectPositionCollection Positions
		{
			get
			{
				// The collection reads the same native list as this geometry's indexer.
				unsafe { NativeMethods.AddRef(GetImpObj()); }
				return new DirectPositionCollection(UnmanagedObject, true);
			}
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
			return (GisILineString*) base.UnmanagedObject.ToPointer();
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
