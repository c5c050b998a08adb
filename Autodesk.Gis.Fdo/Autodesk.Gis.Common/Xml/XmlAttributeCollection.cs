using System;

namespace Autodesk.Gis.Common.Xml
{
    /// <summary>
    /// Wraps the native attributes of an XML element that a SAX handler receives.
    /// </summary>
    public class XmlAttributeCollection : Autodesk.Gis.Runtime.Disposable
    {
        public XmlAttributeCollection(IntPtr unmanaged, bool autoDelete)
            : base(unmanaged, autoDelete)
        {
        }
    }
}
