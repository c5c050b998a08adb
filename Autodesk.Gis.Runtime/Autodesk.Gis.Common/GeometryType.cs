namespace Autodesk.Gis.Common
{
   /// <summary>The kinds of geometry that IGeometry.DerivedType reports.</summary>
   public enum GeometryType
   {
      GeometryType_None = 0,
      GeometryType_Point = 1,
      GeometryType_LineString = 2,
      GeometryType_Polygon = 3,
      GeometryType_MultiPoint = 4,
      GeometryType_MultiLineString = 5,
      GeometryType_MultiPolygon = 6,
      GeometryType_MultiGeometry = 7,
      GeometryType_CurveString = 10,
      GeometryType_CurvePolygon = 11,
      GeometryType_MultiCurveString = 12,
      GeometryType_MultiCurvePolygon = 13
   }

   /// <summary>The kinds of geometry parts that are not geometries themselves, such as segments.</summary>
   public enum GeometryComponentType
   {
      GeometryComponentType_LinearRing = 0,
      GeometryComponentType_CircularArcSegment = 1,
      GeometryComponentType_LineStringSegment = 2,
      GeometryComponentType_Ring = 3
   }
}
