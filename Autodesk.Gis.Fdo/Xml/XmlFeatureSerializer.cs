namespace Autodesk.Gis.Fdo.Xml
{
/// <summary>
/// The XmlFeatureSerializer class is used to dump feature data into an XmlWriter.  It
/// also provides the facility to read a Feature Data Xml file into a FDO data store using an XmlReader.
/// </summary>
public sealed class XmlFeatureSerializer
{

	/// <summary>
	/// Initializes a new instance of the XmlFeatureSerializer class.
	/// </summary>
	private XmlFeatureSerializer() {}
}
}
