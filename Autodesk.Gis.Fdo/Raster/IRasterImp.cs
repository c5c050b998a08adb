/*
 * Wraps a native raster value: its null state, band count and current band, bounds, data model,
 * image size, auxiliary properties, null pixel value, pixel stream and vertical units. Every
 * member is a by-name Get, Set or Call on the native object through NativeMethods, so no values
 * are held in the wrapper. Object-valued members are wrapped again on each read with autoDelete
 * true, and object setters send the value's native handle, or IntPtr.Zero for null.
 */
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
            unsafe { return NativeMethods.Call<bool>(GetImpObj(), "IsNull"); }
        }

        public void SetNull()
        {
            unsafe { NativeMethods.Call(GetImpObj(), "SetNull"); }
        }

        public int NumberOfBands
        {
            get { unsafe { return NativeMethods.Get<int>(GetImpObj(), "NumberOfBands"); } }
            set { unsafe { NativeMethods.Set(GetImpObj(), "NumberOfBands", value); } }
        }

        public int CurrentBand
        {
            get { unsafe { return NativeMethods.Get<int>(GetImpObj(), "CurrentBand"); } }
            // CurrentBand is not checked against NumberOfBands in this wrapper.
            set { unsafe { NativeMethods.Set(GetImpObj(), "CurrentBand", value); } }
        }

        public byte[] Bounds
        {
            // Bounds travel as a raw byte array in both directions and are not checked here.
            get { unsafe { return NativeMethods.Get<byte[]>(GetImpObj(), "Bounds"); } }
            set { unsafe { NativeMethods.Set(GetImpObj(), "Bounds", value); } }
        }

        public RasterDataModel DataModel
        {
            get { unsafe { return ObjectFactory.CreateRasterDataModel(NativeMethods.Get<IntPtr>(GetImpObj(), "DataModel"), true); } }
            set { unsafe { NativeMethods.Set(GetImpObj(), "DataModel", value == null ? IntPtr.Zero : value.UnmanagedObject); } }
        }

        public int ImageXSize
        {
            get { unsafe { return NativeMethods.Get<int>(GetImpObj(), "ImageXSize"); } }
            set { unsafe { NativeMethods.Set(GetImpObj(), "ImageXSize", value); } }
        }

        public int ImageYSize
        {
            get { unsafe { return NativeMethods.Get<int>(GetImpObj(), "ImageYSize"); } }
            set { unsafe { NativeMethods.Set(GetImpObj(), "ImageYSize", value); } }
        }

        public IRasterPropertyDictionary GetAuxiliaryProperties()
        {
            // Each call builds a new dictionary wrapper through ObjectFactory with autoDelete
            // true.
            unsafe { return ObjectFactory.CreateIRasterPropertyDictionary(NativeMethods.Call<IntPtr>(GetImpObj(), "GetAuxiliaryProperties"), true); }
        }

        public DataValue NullPixelValue
        {
            // Built directly with new rather than through ObjectFactory, also with autoDelete
            // true, and there is no setter.
            get { unsafe { return new DataValue(NativeMethods.Get<IntPtr>(GetImpObj(), "NullPixelValue"), true); } }
        }

        public IStreamReaderImp StreamReader
        {
            // Each read gives a new IStreamReaderImp over the native stream handle, so each one
            // should be disposed.
            get { unsafe { return new IStreamReaderImp(NativeMethods.Get<IntPtr>(GetImpObj(), "StreamReader"), true); } }
            set { unsafe { NativeMethods.Set(GetImpObj(), "StreamReader", value == null ? IntPtr.Zero : value.UnmanagedObject); } }
        }

        public string VerticalUnits
        {
            // Units come back as a plain string and are not parsed here.
            get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "VerticalUnits"); } }
            set { unsafe { NativeMethods.Set(GetImpObj(), "VerticalUnits", value); } }
        }
    }
}
