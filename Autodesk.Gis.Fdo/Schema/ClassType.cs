/*
 * Defines six class kinds numbered 0 to 5; plain Class is 0, and the four network kinds take 2
 * through 5.
 */
namespace Autodesk.Gis.Fdo.Schema
{
    public enum ClassType
    {
        ClassType_NetworkLinkClass = 5,
        ClassType_NetworkNodeClass = 4,
        ClassType_NetworkLayerClass = 3,
        ClassType_NetworkClass = 2,
        ClassType_FeatureClass = 1,
        ClassType_Class = 0
    }
}
