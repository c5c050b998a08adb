using System;

namespace Autodesk.Gis.Common.Io
{
    /// <summary>
    /// A native stream that XML content is read from or written to.
    /// </summary>
    public class IoStream : Autodesk.Gis.Runtime.Disposable
    {
        public IoStream(IntPtr unmanaged, bool autoDelete)
            : base(unmanaged, autoDelete)
        {
        }
    }
}
