/*
 * Declares a disposable raster value with null handling, band count and current band, image size,
 * bounds as bytes, a data model, a stream reader and auxiliary properties.
 */
using System;

using Autodesk.Gis.Common;
using Autodesk.Gis.Fdo.Expression;

namespace Autodesk.Gis.Fdo.Raster
{
    public interface IRaster : IDisposable
    {
        bool IsNull();
        void SetNull();
        int NumberOfBands { get; set; }
        int CurrentBand { get; set; }
        byte[] Bounds { get; set; }
        RasterDataModel DataModel { get; set; }
        int ImageXSize { get; set; }
        int ImageYSize { get; set; }
        IRasterPropertyDictionary GetAuxiliaryProperties();
        /// <summary>
        /// The only get-only property on IRaster; every other property here can also be set.
        /// </summary>
        DataValue NullPixelValue { get; }
        IStreamReaderImp StreamReader { get; set; }
        string VerticalUnits { get; set; }
    }
}
