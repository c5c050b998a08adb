/*
 * Defines three object kinds; Value is 0 and so the default value.
 */
namespace Autodesk.Gis.Fdo.Schema
{
    public enum ObjectType
    {
        ObjectType_OrderedCollection = 2,
        ObjectType_Collection = 1,
        ObjectType_Value = 0,
    }
}
