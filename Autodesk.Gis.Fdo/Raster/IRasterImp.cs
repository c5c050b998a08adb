using System;

using Autodesk.Gis.Common;
using Autodesk.Gis.Fdo.Expression;

namespace Autodesk.Gis.Fdo.Raster
{
    /// <summary>
    /// Wraps a native raster value.
    /// </summary>
    internal class IRasterImp : Autodesk.Gis.Runtime.Disposable, IRaster
    {
        internal IRasterImp(IntPtr unmanaged, bool autoDelete)
            : base(unmanaged, autoDelete)
        {
        }

        internal unsafe void* GetImpObj()
        {
            return UnmanagedObject.ToPointer();
        }

        public bool IsNull()
        {
            unsafe { return Module1.Call<bool>(GetImpObj(), "IsNull"); }
        }

        public void SetNull()
        {
            unsafe { Module1.Call(GetImpObj(), "SetNull"); }
        }

        public int NumberOfBands
        {
            get { unsafe { return Module1.Get<int>(GetImpObj(), "NumberOfBands"); } }
            set { unsafe { Module1.Set(GetImpObj(), "NumberOfBands", value); } }
        }

        public int CurrentBand
        {
            get { unsafe { return Module1.Get<int>(GetImpObj(), "CurrentBand"); } }
            set { unsafe { Module1.Set(GetImpObj(), "CurrentBand", value); } }
        }

        public byte[] Bounds
        {
            get { unsafe { return Module1.Get<byte[]>(GetImpObj(), "Bounds"); } }
            set { unsafe { Module1.Set(GetImpObj(), "Bounds", value); } }
        }

        public RasterDataModel DataModel
        {
            get { unsafe { return ObjectFactory.CreateRasterDataModel(Module1.Get<IntPtr>(GetImpObj(), "DataModel"), true); } }
            set { unsafe { Module1.Set(GetImpObj(), "DataModel", value == null ? IntPtr.Zero : value.UnmanagedObject); } }
        }

        public int ImageXSize
        {
            get { unsafe { return Module1.Get<int>(GetImpObj(), "ImageXSize"); } }
            set { unsafe { Module1.Set(GetImpObj(), "ImageXSize", value); } }
        }

        public int ImageYSize
        {
            get { unsafe { return Module1.Get<int>(GetImpObj(), "ImageYSize"); } }
            set { unsafe { Module1.Set(GetImpObj(), "ImageYSize", value); } }
        }

        public IRasterPropertyDictionary GetAuxiliaryProperties()
        {
            unsafe { return ObjectFactory.CreateIRasterPropertyDictionary(Module1.Call<IntPtr>(GetImpObj(), "GetAuxiliaryProperties"), true); }
        }

        public DataValue NullPixelValue
        {
            get { unsafe { return new DataValue(Module1.Get<IntPtr>(GetImpObj(), "NullPixelValue"), true); } }
        }

        public IStreamReaderImp StreamReader
        {
            get { unsafe { return new IStreamReaderImp(Module1.Get<IntPtr>(GetImpObj(), "StreamReader"), true); } }
            set { unsafe { Module1.Set(GetImpObj(), "StreamReader", value == null ? IntPtr.Zero : value.UnmanagedObject); } }
        }

        public string VerticalUnits
        {
            get { unsafe { return Module1.Get<string>(GetImpObj(), "VerticalUnits"); } }
            set { unsafe { Module1.Set(GetImpObj(), "VerticalUnits", value); } }
        }
    }
}
