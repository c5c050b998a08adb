/*
 * Lists the content encodings for stored geometry; Default is 0, so an unset field of this type
 * reads as Default.
 */
namespace Autodesk.Gis.Fdo.Providers.Rdbms.Override
{
    public enum OvGeometricContentType
    {
        OvGeometricContentType_Default,
        OvGeometricContentType_BuiltIn,
        OvGeometricContentType_Agf,
        OvGeometricContentType_AgfText,
        OvGeometricContentType_Wkb,
        OvGeometricContentType_Wkt,
        OvGeometricContentType_Ordinates
    }
}
