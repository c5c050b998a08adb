using System;

namespace Autodesk.Gis.Common.Io
{
    /// <summary>
    /// A native text writer that XML content is written to.
    /// </summary>
    public class IoTextWriter : Autodesk.Gis.Runtime.Disposable
    {
        public IoTextWriter(IntPtr unmanaged, bool autoDelete)
            : base(unmanaged, autoDelete)
        {
        }
    }
}
