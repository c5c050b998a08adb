/*
 * Defines three data organizations, Pixel 0, Row 1 and Image 2, with Pixel as the default.
 */
namespace Autodesk.Gis.Fdo.Raster
{
    public enum RasterDataOrganization
    {
        RasterDataOrganization_Image = 2,
        RasterDataOrganization_Row = 1,
        RasterDataOrganization_Pixel = 0
    }
}
