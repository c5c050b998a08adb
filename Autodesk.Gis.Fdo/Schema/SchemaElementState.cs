/*
 * Defines five schema element states numbered 0 to 4; Added is 0, so an unset value reads as
 * Added, not Unchanged.
 */
namespace Autodesk.Gis.Fdo.Schema
{
    public enum SchemaElementState
    {
        SchemaElementState_Unchanged = 4,
        SchemaElementState_Modified = 3,
        SchemaElementState_Detached = 2,
        SchemaElementState_Deleted = 1,
        SchemaElementState_Added = 0
    }
}
