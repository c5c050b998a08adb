using System;

namespace Autodesk.Gis.Common.Xml
{
    /// <summary>
    /// Wraps a native SAX handler: the base of the wrappers that read themselves from XML.
    /// </summary>
    public class XmlSaxHandler : Autodesk.Gis.Runtime.Disposable, IXmlSaxHandler
    {
        public XmlSaxHandler(IntPtr unmanaged, bool autoDelete)
            : base(unmanaged, autoDelete)
        {
        }
    }
}
