/*
 * Defines three delete rules; Cascade is 0 and so the default value.
 */
namespace Autodesk.Gis.Fdo.Schema
{
    public enum DeleteRule
    {
        DeleteRule_Break = 2,
        DeleteRule_Prevent = 1,
        DeleteRule_Cascade = 0
    }
}
