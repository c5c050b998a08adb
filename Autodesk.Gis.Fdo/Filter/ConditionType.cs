/*
 * Defines six filter condition kinds numbered 0 to 5; IFilterCapabilities.ConditionTypes returns
 * an array of these.
 */
namespace Autodesk.Gis.Fdo.Filter
{
    public enum ConditionType 
    {
        ConditionType_Distance = 5,
        ConditionType_Spatial = 4,
        ConditionType_Null = 3,
        ConditionType_In = 2,
        ConditionType_Like = 1,
        ConditionType_Comparison = 0
    }
}
