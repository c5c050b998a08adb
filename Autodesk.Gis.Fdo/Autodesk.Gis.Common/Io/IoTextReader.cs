using System;

namespace Autodesk.Gis.Common.Io
{
    /// <summary>
    /// A native text reader that XML content is read from.
    /// </summary>
    public class IoTextReader : Autodesk.Gis.Runtime.Disposable
    {
        public IoTextReader(IntPtr unmanaged, bool autoDelete)
            : base(unmanaged, autoDelete)
        {
        }
    }
}
