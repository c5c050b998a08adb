/*
 * Defines raster value types numbered 0 to 4, where Unknown is 0 and so the default.
 */
namespace Autodesk.Gis.Fdo.Raster
{
    public enum RasterDataType
    {
        RasterDataType_Double = 4,
        RasterDataType_Float = 3,
        RasterDataType_Integer = 2,
        RasterDataType_UnsignedInteger = 1,
        RasterDataType_Unknown = 0
    }
}
