namespace Autodesk.Gis.Fdo.Xml
{
/// <summary>
/// The XmlSpatialContextSerializer class is used to dump spatial contexts into an XmlWriter.  It
/// also provides the facility to read spatial contexts from Xml into a FDO data store using an XmlReader.
/// </summary>
public sealed class XmlSpatialContextSerializer
{
	/// <summary>
	/// Initializes a new instance of the XmlSpatialContextSerializer class.
	/// </summary>
	private XmlSpatialContextSerializer() {}
}
}
