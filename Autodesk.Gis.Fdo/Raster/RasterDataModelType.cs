/*
 * Defines seven raster data model kinds numbered 0 to 6; Unknown is 0 and so the default value.
 */
namespace Autodesk.Gis.Fdo.Raster
{
    public enum RasterDataModelType
    {
        RasterDataModelType_Palette = 6,
        RasterDataModelType_RGBA = 5,
        RasterDataModelType_RGB = 4,
        RasterDataModelType_Gray = 3,
        RasterDataModelType_Bitonal = 2,
        RasterDataModelType_Data = 1,
        RasterDataModelType_Unknown = 0
    }
}
