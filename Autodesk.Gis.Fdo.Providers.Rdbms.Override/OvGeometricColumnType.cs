/*
 * Lists the column kinds for a geometry override; Default is 0, so a zeroed value reads as
 * Default.
 */
namespace Autodesk.Gis.Fdo.Providers.Rdbms.Override
{
    public enum OvGeometricColumnType
    {
        OvGeometricColumnType_Default,
        OvGeometricColumnType_BuiltIn,
        OvGeometricColumnType_Blob,
        OvGeometricColumnType_Clob,
        OvGeometricColumnType_String,
        OvGeometricColumnType_Double
    }
}
