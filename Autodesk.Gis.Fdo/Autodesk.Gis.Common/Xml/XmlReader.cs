using System;

namespace Autodesk.Gis.Common.Xml
{
    /// <summary>
    /// Wraps a native XML reader, which parses a document and hands it to SAX handlers.
    /// </summary>
    public class XmlReader : Autodesk.Gis.Runtime.Disposable
    {
        public XmlReader(IntPtr unmanaged, bool autoDelete)
            : base(unmanaged, autoDelete)
        {
        }
    }
}
