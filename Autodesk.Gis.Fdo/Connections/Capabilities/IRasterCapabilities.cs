/*
 * Declares a disposable query of raster support; SupportsDataModel checks one RasterDataModel per
 * call instead of returning a list.
 */
using System;

using Autodesk.Gis.Fdo.Raster;

namespace Autodesk.Gis.Fdo.Connections.Capabilities
{
    public interface IRasterCapabilities : IDisposable
    {
        bool SupportsRaster();
        bool SupportsStitching();
        bool SupportsSubsampling();
        bool SupportsDataModel(RasterDataModel model);
    }
}
