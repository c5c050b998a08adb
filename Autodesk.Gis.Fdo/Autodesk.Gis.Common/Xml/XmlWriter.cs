using System;

namespace Autodesk.Gis.Common.Xml
{
    /// <summary>
    /// Wraps a native XML writer.
    /// </summary>
    public class XmlWriter : Autodesk.Gis.Runtime.Disposable
    {
        public XmlWriter(IntPtr unmanaged, bool autoDelete)
            : base(unmanaged, autoDelete)
        {
        }
    }
}
