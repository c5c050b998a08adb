using System;

using Autodesk.Gis.Common.Io;
using Autodesk.Gis.Common.Xml;

namespace Autodesk.Gis.Fdo.Xml {
    /// <summary>
    /// IXmlDeserializable interface defines the minimum set of methods required
    /// for an object to be capable of reading its serialized content from an
    /// xml document.
    /// 
    /// This interface is also a SAX handler.
    /// </summary>
    public interface IXmlDeserializable : IXmlSaxHandler {

        /// <summary>
        /// Reads data from IoStream stream and interprets result as Xml formatted content,
        /// matching the configuration passed in as flags argument.
        /// </summary>
        /// <param name="stream">IoStream containing xml formatted serialized data.</param>
        /// <param name="flags">One of XmlFlags values</param>
        void ReadXml( IoStream stream, XmlFlags flags);

        /// <summary>
        /// Reads data from IoStream stream and interprets result as Xml formatted content.
        /// </summary>
        /// <param name="stream">IoStream containing xml formatted serialized data.</param>
        void ReadXml( IoStream stream);

        /// <summary>
        /// Reads data from IoTextReader textReader and interprets result as Xml formatted content,
        /// matching the configuration passed in as flags argument.
        /// </summary>
        /// <param name="textReader">IoTextReader containing xml formatted serialized data.</param>
        /// <param name="flags">One of XmlFlags values</param>
        void ReadXml( IoTextReader textReader, XmlFlags flags);

        /// <summary>
        /// Reads data from IoTextReader textReader and interprets result as Xml formatted content.
        /// </summary>
        /// <param name="textReader">IoTextReader containing xml formatted serialized data.</param>
        void ReadXml( IoTextReader textReader);

        /// <summary>
        /// Reads data from XmlReader xmlReader and interprets result as Xml formatted content,
        /// matching the configuration passed in as flags argument.
        /// </summary>
        /// <param name="xmlReader">XmlReader containing xml formatted serialized data.</param>
        /// <param name="flags">One of XmlFlags values</param>
        void ReadXml( XmlReader xmlReader, XmlFlags flags);

        /// <summary>
        /// Reads data from XmlReader xmlReader and interprets result as Xml formatted content.
        /// </summary>
        /// <param name="xmlReader">XmlReader containing xml formatted serialized data.</param>
        void ReadXml( XmlReader xmlReader);

        /// <summary>
        /// Reads Xml formatted data from file pointed to by fileName and constrains its content
        /// with a set of flags.
        /// </summary>
        /// <param name="fileName">String name of a file pointing to a file containing Xml serialized
        /// data.</param>
        /// <param name="flags">XmlFlags values controlling valid Xml deserializable configurations</param>
        void ReadXml( string fileName, XmlFlags flags);

        /// <summary>
        /// Reads Xml formatted data from file pointed to by fileName.
        /// </summary>
        /// <param name="fileName">String name of a file pointing to a file containing Xml serialized
        /// data.</param>
        void ReadXml( string fileName);

        /// <summary>
        /// Returns an active set of deserialization flags.
        /// </summary>
        /// <returns>XmlFlags enumeration value indicating active flags.</returns>
        XmlFlags GetDeserializationFlags();

        /// <summary>
        /// Returns the XmlReader used for deserialization.
        /// </summary>
        XmlReader GetXmlReader();

        /// <summary>
        /// Returns an XmlReader for the external stylesheet.
        /// </summary>
        XmlReader GetFromExternalStylesheet();

        /// <summary>
        /// Returns the XmlSaxContext of the current SAX parse operation.
        /// </summary>
        XmlSaxContext GetSaxContext();
    }
}
