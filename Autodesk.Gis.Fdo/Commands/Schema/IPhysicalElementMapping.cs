/*
 * Physical mapping element that is also a SAX handler. It links to its Parent and its owning
 * SchemaMapping, has a Name, a QualifiedName and CanSetName, loads from XML attributes through
 * InitFromXml and writes through WriteXml. The four error methods each take the SAX context and
 * element names and return an IXmlSaxHandler, one each for the single, multiple, choice and
 * duplicate sub-element cases.
 */
using System.Runtime.InteropServices;
using Autodesk.Gis.Common.Xml;
using Autodesk.Gis.Common;
using Autodesk.Gis.Fdo.Commands.Schema;
using Autodesk.Gis.Fdo.Xml;

namespace Autodesk.Gis.Fdo.Commands.Schema
{
public interface IPhysicalElementMapping : IXmlSaxHandler
{
	IPhysicalElementMapping Parent
	{
		get;
	}


	PhysicalSchemaMapping SchemaMapping
	{
		get;
	}


	string Name
	{
		get;
		set;
	}


	string QualifiedName
	{
		get;
	}


	bool CanSetName
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get;
	}


	void InitFromXml(XmlSaxContext context, XmlAttributeCollection attributes);

	void WriteXml(XmlWriter xmlWriter, XmlFlags flags);

	IXmlSaxHandler SubElementError(XmlSaxContext context, string parentElement, string subElement);

	IXmlSaxHandler MultiSubElementError(XmlSaxContext context, string parentElement, string subElement);

	IXmlSaxHandler ChoiceSubElementError(XmlSaxContext context, string parentElement, StringCollection subElements);

	IXmlSaxHandler DuplicateSubElementError(XmlSaxContext context, string parentElement, string subElement, string subElementName);
}
}
