using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Autodesk.Gis.Common;
using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Geometry
{
   public interface IArcSegmentAbstract : ICurveSegmentAbstract
   {
      /// <summary>
      /// The start and end positions come from the base segment; this point adds the third position
      /// needed to define the arc.
      /// </summary>
      IDirectPosition MidPoint { get; }
   }

   public interface ICircularArcSegment : IArcSegmentAbstract
   {
   }
   
   public interface ICurveAbstract : IGeometry
   {
      IDirectPosition StartPosition { get; }

      IDirectPosition EndPosition { get; }

      bool IsClosed { get; }
   }
   
   public interface ICurvePolygon : ISurfaceAbstract
   {
      /// <summary>
      /// The exterior ring is kept apart from the interior rings, so interior ring indices do not
      /// include it.
      /// </summary>
      IRing ExteriorRing { get; }
      
      int InteriorRingCount { get; }
      
      /// <summary>
      /// Exposes the indexer to other .NET languages under the name InteriorRing instead of the
      /// default Item.
      /// </summary>
      [IndexerName("InteriorRing")]
      IRing this[int index] { get; }
   }

   public interface ICurveSegmentAbstract : System.IDisposable
   {
      IEnvelope Envelope { get; }
      
      IDirectPosition StartPosition { get; }
      
      IDirectPosition EndPosition { get; }
      
      bool IsClosed { get; }
      
      /// <summary>
      /// Returns a segment component type rather than the GeometryType used by IGeometry, because
      /// segments are not geometries.
      /// </summary>
      GeometryComponentType DerivedType { get; }

      int Dimensionality { get; }
   }
   
   public interface ICurveString : ICurveAbstract
   {
      int Count { get; }
      ICurveSegmentAbstract this[int index] { get; }
      CurveSegmentCollection CurveSegments { get; }
   }
   
   public interface IDirectPosition : System.IDisposable
   {
      double X { get; }
      
      double Y { get; }
      
      double Z { get; }
      
      double M { get; }

      int Dimensionality { get; }
   }

   public interface IEnvelope : System.IDisposable
   {
      double MinX { get; }
      
      double MinY { get; }
      
      double MinZ { get; }
      
      double MaxX { get; }
      
      double MaxY { get; }
      
      double MaxZ { get; }

      /// <summary>
      /// An empty envelope is reported here, so check this before reading the minimum and maximum
      /// values.
      /// </summary>
      bool IsEmpty { get; }
   }
   
   public interface IGeometricAggregateAbstract : IGeometry
   {
      int Count { get; }
   }
   
   public interface IGeometry : System.IDisposable
   {
      IEnvelope Envelope { get; }
      
      int Dimensionality { get; }
      
      GeometryType DerivedType { get; }

      string Text { get; }
   }

   public interface ILineString : ICurveAbstract
   {
      int Count { get; }
      
      IDirectPosition this[int index] { get; }
      
      /// <summary>
      /// Fills the caller's variables directly, so no position wrapper is created for each vertex;
      /// dimensionality reports which of the coordinates are meaningful.
      /// </summary>
      void GetItemByMembers(int index, ref double coordinateX, ref double coordinateY, ref double coordinateZ, ref double coordinateM, ref int dimensionality);
      
      DirectPositionCollection Positions { get; }
   }
   
   public interface ILineStringSegment : ICurveSegmentAbstract
   {
      int Count { get; }
      IDirectPosition this[int index] { get; }
      DirectPositionCollection Positions { get; }
   }

   public interface ILinearRing : IRingAbstract
   {
      int Count { get; }
      IDirectPosition this[int index] { get; }
      /// <summary>
      /// Fills the caller's variables directly, so no position wrapper is created for each vertex;
      /// dimensionality reports which of the coordinates are meaningful.
      /// </summary>
      void GetItemByMembers(int index, ref double coordinateX, ref double coordinateY, ref double coordinateZ, ref double coordinateM, ref int dimensionality);
      DirectPositionCollection Positions { get; }
   }



   public interface IMultiCurvePolygon : IGeometricAggregateAbstract
   {
      ICurvePolygon this[int index] { get; }
   }
   
   public interface IMultiCurveString : IGeometricAggregateAbstract
   {
      ICurveString this[int index] { get; }
   }
   
   public interface IMultiGeometry : IGeometricAggregateAbstract
   {
      IGeometry this[int index] { get; }
   }
   
   public interface IMultiLineString : IGeometricAggregateAbstract
   {
      ILineString this[int index] { get; }
   }

   public interface IMultiPoint : IGeometricAggregateAbstract
   {
      IPoint this[int index] { get; }
   }
   
   public interface IMultiPolygon : IGeometricAggregateAbstract
   {
      IPolygon this[int index] { get; }
   }

   public interface IPoint : IGeometry
   {
      IDirectPosition Position { get; }
      
      /// <summary>
      /// Fills the caller's variables directly, so reading the coordinates creates no position
      /// wrapper.
      /// </summary>
      void GetPositionByMembers(ref double coordinateX, ref double coordinateY, ref double coordinateZ, ref double coordinateM, ref int dimensionality);
   }

   public interface IPolygon : ISurfaceAbstract
   {
      /// <summary>Gets the exterior ring.</summary>
      /// <value>The exterior ring.</value>
      ILinearRing ExteriorRing { get; }
      
      /// <summary>Gets the number of interior rings.</summary>
      /// <value>The number of interior rings.</value>
      int InteriorRingCount { get; }
      
      /// <summary>Gets the i-th interior ring.</summary>
      /// <param name="index">Index of interior ring to return.</param>
      /// <returns>The interior ring.</returns>
      ILinearRing GetInteriorRing(int index);
   }
   
   public interface IRing : IRingAbstract
   {
      int Count { get; }
      ICurveSegmentAbstract this[int index] { get; }
      CurveSegmentCollection CurveSegments { get; }
   }
   
   /// <summary>
   /// Rings carry only an envelope and dimensionality; their points or segments come from the
   /// linear or curve subtype.
   /// </summary>
   public interface IRingAbstract : System.IDisposable
   {
      IEnvelope Envelope { get; }
      
      int Dimensionality { get; }
   }

   public interface ISurfaceAbstract : IGeometry
   {
   }
}

namespace Autodesk.Gis.Geometry
{
   /// <summary>The ObjectFactory is a utility class to create objects from
   /// the unmanaged implementation.</summary>
   public sealed class ObjectFactory
   {
      /// <summary>
      /// The private constructor stops instantiation; all members are static.
      /// </summary>
      private ObjectFactory()
      {
      }

		/// <summary>Create an CurveSegmentCollection from a native pointer.</summary>
		/// <param name="ptr">the handle to an unmanaged object.</param>
		/// <param name="autoDispose">boleean value of whether the unmanaged object should be deleted when the managed object is destroyed</param>
		/// <returns>An ICurveCollection object updated with values from unmanaged object.</returns
      public static CurveSegmentCollection CreateCurveSegmentCollection(IntPtr ptr, bool autoDispose)
      {
			// An empty handle yields null rather than a wrapper around nothing, so callers must
			// check the result for null. Every factory method below follows the same rule.
			if(ptr == IntPtr.Zero)
			{
				return null;
			}

			// The wrapper takes the handle as given; whether the native object is freed with it
			// depends on autoDispose.
			return new CurveSegmentCollection(ptr, autoDispose);
      }

		/// <summary>Create an IEnvelope from a native pointer.</summary>
		/// <param name="ptr">the handle to an unmanaged object.</param>
		/// <param name="autoDispose">boleean value of whether the unmanaged object should be deleted when the managed object is destroyed</param>
		/// <returns>An IEnvelope object updated with values from unmanaged object.</returns
      public static IEnvelope CreateIEnvelope(IntPtr ptr, bool autoDispose)
      {
			if(ptr == IntPtr.Zero)
			{
				return null;
			}

			return new IEnvelopeImp(ptr, autoDispose);
      }

		/// <summary>Create an ILinearRing from a native pointer.</summary>
		/// <param name="ptr">the handle to an unmanaged object.</param>
		/// <param name="autoDispose">boleean value of whether the unmanaged object should be deleted when the managed object is destroyed</param>
		/// <returns>An ILinearRing object updated with values from unmanaged object.</returns
      public static ILinearRing CreateILinearRing(IntPtr ptr, bool autoDispose)
      {
			if(ptr == IntPtr.Zero)
			{
				return null;
			}

			return new ILinearRingImp(ptr, autoDispose);
      }


		/// <summary>Create an IPolygon from a native pointer.</summary>
		/// <param name="ptr">the handle to an unmanaged object.</param>
		/// <param name="autoDispose">boleean value of whether the unmanaged object should be deleted when the managed object is destroyed</param>
		/// <returns>An IPolygon object updated with values from unmanaged object.</returns
      public static IPolygon CreateIPolygon(IntPtr ptr, bool autoDispose)
      {
			if(ptr == IntPtr.Zero)
			{
				return null;
			}

			return new IPolygonImp(ptr, autoDispose);
      }

		/// <summary>Create an IDirectPosition from a native pointer.</summary>
		/// <param name="ptr">the handle to an unmanaged object.</param>
		/// <param name="autoDispose">boleean value of whether the unmanaged object should be deleted when the managed object is destroyed</param>
		/// <returns>An IDirectPosition object updated with values from unmanaged object.</returns
      public static IDirectPosition CreateIDirectPosition(IntPtr ptr, bool autoDispose)
      {
			if(ptr == IntPtr.Zero)
			{
				return null;
			}

			return new IDirectPositionImp(ptr, autoDispose);
      }

		/// <summary>Create an IPoint from a native pointer.</summary>
		/// <param name="ptr">the handle to an unmanaged object.</param>
		/// <param name="autoDispose">boleean value of whether the unmanaged object should be deleted when the managed object is destroyed</param>
		/// <returns>An IPoint object updated with values from unmanaged object.</returns
      public static IPoint CreateIPoint(IntPtr ptr, bool autoDispose)
      {
			if(ptr == IntPtr.Zero)
			{
				return null;
			}

			return new IPointImp(ptr, autoDispose);
      }

		/// <summary>Create an IRing from a native pointer.</summary>
		/// <param name="ptr">the handle to an unmanaged object.</param>
		/// <param name="autoDispose">boleean value of whether the unmanaged object should be deleted when the managed object is destroyed</param>
		/// <returns>An IRing object updated with values from unmanaged object.</returns
      public static IRing CreateIRing(IntPtr ptr, bool autoDispose)
      {
			if(ptr == IntPtr.Zero)
			{
				return null;
			}

			return new IRingImp(ptr, autoDispose);
      }


		/// <summary>Create an ILineString from a native pointer.</summary>
		/// <param name="ptr">the handle to an unmanaged object.</param>
		/// <param name="autoDispose">boleean value of whether the unmanaged object should be deleted when the managed object is destroyed</param>
		/// <returns>An ILineString object updated with values from unmanaged object.</returns
      public static ILineString CreateILineString(IntPtr ptr, bool autoDispose)
      {
			if(ptr == IntPtr.Zero)
			{
				return null;
			}

			return new ILineStringImp(ptr, autoDispose);
      }

		/// <summary>Create an ICurveString from a native pointer.</summary>
		/// <param name="ptr">the handle to an unmanaged object.</param>
		/// <param name="autoDispose">boleean value of whether the unmanaged object should be deleted when the managed object is destroyed</param>
		/// <returns>An ICurveString object updated with values from unmanaged object.</returns
      public static ICurveString CreateICurveString(IntPtr ptr, bool autoDispose)
      {
			if(ptr == IntPtr.Zero)
			{
				return null;
			}

			return new ICurveStringImp(ptr, autoDispose);
      }

		/// <summary>Create an ICurvePolygon from a native pointer.</summary>
		/// <param name="ptr">the handle to an unmanaged object.</param>
		/// <param name="autoDispose">boleean value of whether the unmanaged object should be deleted when the managed object is destroyed</param>
		/// <returns>An ICurvePolygon object updated with values from unmanaged object.</returns
      public static ICurvePolygon CreateICurvePolygon(IntPtr ptr, bool autoDispose)
      {
			if(ptr == IntPtr.Zero)
			{
				return null;
			}

			return new ICurvePolygonImp(ptr, autoDispose);
      }

		/// <summary>Create an ILineStringSegment from a native pointer.</summary>
		/// <param name="ptr">the handle to an unmanaged object.</param>
		/// <param name="autoDispose">boleean value of whether the unmanaged object should be deleted when the managed object is destroyed</param>
		/// <returns>An ILineStringSegment object updated with values from unmanaged object.</returns
      public static ILineStringSegment CreateILineStringSegment(IntPtr ptr, bool autoDispose)
      {
			if(ptr == IntPtr.Zero)
			{
				return null;
			}

			return new ILineStringSegmentImp(ptr, autoDispose);
      }

		/// <summary>Create an IMultiCurvePolygon from a native pointer.</summary>
		/// <param name="ptr">the handle to an unmanaged object.</param>
		/// <param name="autoDispose">boleean value of whether the unmanaged object should be deleted when the managed object is destroyed</param>
		/// <returns>An IMultiCurvePolygon object updated with values from unmanaged object.</returns
      public static IMultiCurvePolygon CreateIMultiCurvePolygon(IntPtr ptr, bool autoDispose)
      {
			if(ptr == IntPtr.Zero)
			{
				return null;
			}

			return new IMultiCurvePolygonImp(ptr, autoDispose);
      }

		/// <summary>Create an IMultiGeometry from a native pointer.</summary>
		/// <param name="ptr">the handle to an unmanaged object.</param>
		/// <param name="autoDispose">boleean value of whether the unmanaged object should be deleted when the managed object is destroyed</param>
		/// <returns>An IMultiGeometry object updated with values from unmanaged object.</returns
      public static IMultiGeometry CreateIMultiGeometry(IntPtr ptr, bool autoDispose)
      {
			if(ptr == IntPtr.Zero)
			{
				return null;
			}

			return new IMultiGeometryImp(ptr, autoDispose);
      }

		/// <summary>Create an IMultiPoint from a native pointer.</summary>
		/// <param name="ptr">the handle to an unmanaged object.</param>
		/// <param name="autoDispose">boleean value of whether the unmanaged object should be deleted when the managed object is destroyed</param>
		/// <returns>An IMultiPoint object updated with values from unmanaged object.</returns
      public static IMultiPoint CreateIMultiPoint(IntPtr ptr, bool autoDispose)
      {
			if(ptr == IntPtr.Zero)
			{
				return null;
			}

			return new IMultiPointImp(ptr, autoDispose);
      }

		/// <summary>Create an IMultiPolygon from a native pointer.</summary>
		/// <param name="ptr">the handle to an unmanaged object.</param>
		/// <param name="autoDispose">boleean value of whether the unmanaged object should be deleted when the managed object is destroyed</param>
		/// <returns>An IMultiPolygon object updated with values from unmanaged object.</returns
      public static IMultiPolygon CreateIMultiPolygon(IntPtr ptr, bool autoDispose)
      {
			if(ptr == IntPtr.Zero)
			{
				return null;
			}

			return new IMultiPolygonImp(ptr, autoDispose);
      }

		/// <summary>Create an IMultiLineString from a native pointer.</summary>
		/// <param name="ptr">the handle to an unmanaged object.</param>
		/// <param name="autoDispose">boleean value of whether the unmanaged object should be deleted when the managed object is destroyed</param>
		/// <returns>An IMultiLineString object updated with values from unmanaged object.</returns
      public static IMultiLineString CreateIMultiLineString(IntPtr ptr, bool autoDispose)
      {
			if(ptr == IntPtr.Zero)
			{
				return null;
			}

			return new IMultiLineStringImp(ptr, autoDispose);
      }

		/// <summary>Create an IMultiCurveString from a native pointer.</summary>
		/// <param name="ptr">the handle to an unmanaged object.</param>
		/// <param name="autoDispose">boleean value of whether the unmanaged object should be deleted when the managed object is destroyed</param>
		/// <returns>An IMultiCurveString object updated with values from unmanaged object.</returns
      public static IMultiCurveString CreateIMultiCurveString(IntPtr ptr, bool autoDispose)
      {
			if(ptr == IntPtr.Zero)
			{
				return null;
			}

			return new IMultiCurveStringImp(ptr, autoDispose);
      }

		/// <summary>Create an ICircularArcSegment from a native pointer.</summary>
		/// <param name="ptr">the handle to an unmanaged object.</param>
		/// <param name="autoDispose">boleean value of whether the unmanaged object should be deleted when the managed object is destroyed</param>
		/// <returns>An ICircularArcSegment object updated with values from unmanaged object.</returns
      public static ICircularArcSegment CreateICircularArcSegment(IntPtr ptr, bool autoDispose)
      {
			if(ptr == IntPtr.Zero)
			{
				return null;
			}

			return new ICircularArcSegmentImp(ptr, autoDispose);
      }
   }
}

namespace Autodesk.Gis.Geometry
{
   public partial class DirectPositionImpl : Disposable, IDirectPosition
   {
      /// <summary>
      /// Ownership of the native object follows autoDelete: when it is true, the base class deletes
      /// the handle when this wrapper is destroyed.
      /// </summary>
      public DirectPositionImpl(IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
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

      /// <summary>
      /// Positions are equal when their four coordinates are; two nulls are equal too.
      /// </summary>
      [return: MarshalAs(UnmanagedType.U1)]
      public static bool operator ==(DirectPositionImpl left, DirectPositionImpl right)
      {
         if ((object)left == null || (object)right == null)
         {
            return (object)left == (object)right;
         }
         return left.X == right.X && left.Y == right.Y && left.Z == right.Z && left.M == right.M;
      }

      /// <summary>
      /// The result is marshalled as a one-byte boolean, which keeps the size of the returned value
      /// fixed at one byte across the managed and native boundary.
      /// </summary>
      [return: MarshalAs(UnmanagedType.U1)]
      public static bool operator !=(DirectPositionImpl left, DirectPositionImpl right)
      {
         // Defined as the negation of ==, so the two operators can never disagree.
         return !(left == right);
      }
 
      /// <summary>
      /// The result is marshalled as a one-byte boolean, like the operators.
      /// </summary>
      [return: MarshalAs(UnmanagedType.U1)]
      public override bool Equals(object obj)
      {
         DirectPositionImpl position = obj as DirectPositionImpl;
         // The cast to object forces a reference comparison, so the null check does not call the
         // type's own == operator on a null operand.
         if ((object)position == null)
         {
            return false;
         }
         // Equality is delegated to the == operator, so Equals and != stay consistent only while
         // == is the single place that compares values.
         return this == position;
      }
      
      public override int GetHashCode()
      {
         // The hash truncates each coordinate toward zero and adds them, so positions equal under
         // == always share a hash, while nearby positions such as (0.2, 0.7) and (0.9, 0.1) both
         // hash to 0. Keep any change consistent with the == operator.
         return (int)X + (int)Y + (int)Z + (int)M;
      }

      /// <summary>
      /// Reinterprets the wrapped handle as the native position. The pointer is only usable while
      /// this wrapper is alive and the handle has not been released.
      /// </summary>
      internal unsafe GisDirectPositionImpl* GetImpObj()
      {
         return (GisDirectPositionImpl*)UnmanagedObject.ToPointer();
      }
   }

   public partial class EnvelopeImpl : Disposable, IEnvelope
   {
      /// <summary>
      /// Ownership of the native object follows autoDelete: when it is true, the base class deletes
      /// the handle when this wrapper is destroyed.
      /// </summary>
      public EnvelopeImpl(IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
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

      /// <summary>
      /// Envelopes are equal when their six bounds are; two nulls are equal too.
      /// </summary>
      [return: MarshalAs(UnmanagedType.U1)]
      public static bool operator ==(EnvelopeImpl left, EnvelopeImpl right)
      {
         if ((object)left == null || (object)right == null)
         {
            return (object)left == (object)right;
         }
         return left.MinX == right.MinX && left.MinY == right.MinY && left.MinZ == right.MinZ
            && left.MaxX == right.MaxX && left.MaxY == right.MaxY && left.MaxZ == right.MaxZ;
      }

      /// <summary>
      /// The result is marshalled as a one-byte boolean, like Equals.
      /// </summary>
      [return: MarshalAs(UnmanagedType.U1)]
      public static bool operator !=(EnvelopeImpl left, EnvelopeImpl right)
      {
         // Defined as the negation of ==, so the two operators can never disagree.
         return !(left == right);
      }
 
      /// <summary>
      /// The result is marshalled as a one-byte boolean, like the operators.
      /// </summary>
      [return: MarshalAs(UnmanagedType.U1)]
      public override bool Equals(object obj)
      {
         EnvelopeImpl envelope = obj as EnvelopeImpl;
         // The cast to object forces a reference comparison, so the null check does not call the
         // type's own == operator on a null operand.
         if ((object)envelope == null)
         {
            return false;
         }
         // Equality is delegated to the == operator, so Equals and != stay consistent only while
         // == is the single place that compares values.
         return this == envelope;
      }
      
      public override int GetHashCode()
      {
         // Only the minimum corner feeds the hash; the maximum corner is ignored, so envelopes
         // sharing a minimum corner collide. For example, MinX 1.8, MinY 2.1 and MinZ 0 give 1 + 2
         // + 0 = 3.
         return (int)MinX + (int)MinY + (int)MinZ;
      }

      /// <summary>
      /// Reinterprets the wrapped handle as the native envelope. The pointer is only usable while
      /// this wrapper is alive and the handle has not been released.
      /// </summary>
      internal unsafe GisEnvelopeImpl* GetImpObj()
      {
         return (GisEnvelopeImpl*)UnmanagedObject.ToPointer();
      }
   }
}
