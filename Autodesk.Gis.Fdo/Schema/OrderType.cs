/*
 * Defines two sort directions; Ascending is 0 and so the default value.
 */
namespace Autodesk.Gis.Fdo.Schema
{
    public enum OrderType
    {
        OrderType_Descending = 1,
        OrderType_Ascending = 0
    }
}
