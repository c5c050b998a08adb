namespace Autodesk.Gis.Common.Xml
{
    /// <summary>
    /// A handler of the events of a SAX parse.
    /// </summary>
    public interface IXmlSaxHandler
    {
    }
}
