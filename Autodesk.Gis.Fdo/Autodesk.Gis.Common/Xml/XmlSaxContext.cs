using System;

namespace Autodesk.Gis.Common.Xml
{
    /// <summary>
    /// Wraps the native context of a SAX parse: the base of the XML contexts.
    /// </summary>
    public class XmlSaxContext : Autodesk.Gis.Runtime.Disposable
    {
        public XmlSaxContext(IntPtr unmanaged, bool autoDelete)
            : base(unmanaged, autoDelete)
        {
        }
    }
}
