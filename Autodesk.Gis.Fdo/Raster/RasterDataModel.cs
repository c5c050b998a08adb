using System;

namespace Autodesk.Gis.Fdo.Raster
{
    /// <summary>
    /// Wraps a native raster data model: how the pixels of a raster are typed and organized.
    /// </summary>
    public class RasterDataModel : Autodesk.Gis.Runtime.Disposable
    {
        public RasterDataModel(IntPtr unmanaged, bool autoDelete)
            : base(unmanaged, autoDelete)
        {
        }
    }
}
