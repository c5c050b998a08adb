using System;

namespace Autodesk.Gis.Common
{
    /// <summary>
    /// Wraps a native stream reader, such as the one that reads a large object value.
    /// </summary>
    public class IStreamReaderImp : Autodesk.Gis.Runtime.Disposable, IStreamReader
    {
        public IStreamReaderImp(IntPtr unmanaged, bool autoDelete)
            : base(unmanaged, autoDelete)
        {
        }
    }
}
