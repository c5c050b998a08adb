/*
 * Property-level mapping that redeclares InitFromXml and WriteXml from IPhysicalElementMapping
 * with the same signatures.
 */
using Autodesk.Gis.Common.Xml;
using Autodesk.Gis.Fdo.Commands.Schema;
using Autodesk.Gis.Fdo.Xml;

namespace Autodesk.Gis.Fdo.Commands.Schema
{
public interface IPhysicalPropertyMapping : IPhysicalElementMapping
{
	void InitFromXml(XmlSaxContext context, XmlAttributeCollection attributes);


	void WriteXml(XmlWriter xmlWriter, XmlFlags flags);
}
}
