/*
 * Defines two constraint kinds, Range and List; no member is 0, so a default-initialized value
 * names neither.
 */
namespace Autodesk.Gis.Fdo.Schema
{
    public enum PropertyValueConstraintType
    {
        PropertyValueConstraintType_List = 2,
        PropertyValueConstraintType_Range = 1
    }
}
