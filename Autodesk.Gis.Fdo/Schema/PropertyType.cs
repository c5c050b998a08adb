/*
 * Defines five property kinds numbered 0 to 4; DataProperty is 0 and so the default value.
 */
namespace Autodesk.Gis.Fdo.Schema
{
    public enum PropertyType
    {
        PropertyType_RasterProperty = 4,
        PropertyType_AssociationProperty = 3,
        PropertyType_GeometricProperty = 2,
        PropertyType_ObjectProperty = 1,
        PropertyType_DataProperty = 0
    }
}
