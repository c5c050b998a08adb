using System;

using Autodesk.Gis.Common.Io;
using Autodesk.Gis.Common.Xml;

namespace Autodesk.Gis.Fdo.Xml {
    /// <summary>
    /// IXmlSerializable interface defines the set of methods required for an
    /// object to be capable of writing an Xml formatted version of its content.
    /// </summary>
    public interface IXmlSerializable : IDisposable {

        /// <summary>
        /// Writes Xml formatted version of its content into an IoStream argument,
        /// using the flags argument to establish the set of write options.
        /// </summary>
        /// <param name="stream">IoStream reference describing where the data will
        /// be serialized.</param>
        /// <param name="flags">One of Xml flags values.</param>
        void WriteXml( IoStream stream, XmlFlags flags);

        /// <summary>
        /// Writes Xml formatted version of its content into an IoStream argument.
        /// </summary>
        /// <param name="stream">IoStream reference describing where the data will
        /// be serialized.</param>
        void WriteXml( IoStream stream);

        /// <summary>
        /// Writes Xml formatted version of its content into an IoTextWriter argument,
        /// using the flags argument to establish the set of write options.
        /// </summary>
        /// <param name="textWriter">IoTextWriter reference describing where the data will be serialized</param>
        /// <param name="flags">One of Xml flags values.</param>
        void WriteXml( IoTextWriter textWriter, XmlFlags flags);

        /// <summary>
        /// Writes Xml formatted version of its content into an IoTextWriter argument.
        /// </summary>
        /// <param name="textWriter">IoTextWriter reference describing where the data will be serialized</param>
        void WriteXml( IoTextWriter textWriter);

        /// <summary>
        /// Writes Xml formatted version of its content into an XmlWriter argument,
        /// using the flags argument to establish the set of write options.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter reference describing where the data will be serialized</param>
        /// <param name="flags">One of Xml flags values.</param>
        void WriteXml( XmlWriter xmlWriter, XmlFlags flags);

        /// <summary>
        /// Writes Xml formatted version of its content into an XmlWriter argument.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter reference describing where the data will be serialized</param>
        void WriteXml( XmlWriter xmlWriter);

        /// <summary>
        /// Writes Xml formatted version of its content into a file pointed to by fileName argument,
        /// using the flags argument to establish the set of write options.
        /// </summary>
        /// <param name="fileName">String name of a file describing where the data will be serialized</param>
        /// <param name="flags">One of Xml flags values.</param>
        void WriteXml( string fileName, XmlFlags flags);

        /// <summary>
        /// Writes Xml formatted version of its content into a file pointed to by fileName argument.
        /// </summary>
        /// <param name="fileName">String name of a file describing where the data will be serialized</param>
        void WriteXml( string fileName);

        /// <summary>
        /// Returns an XmlReader for the internal stylesheet.
        /// </summary>
        XmlReader GetFromInternalStylesheet();
    }
}
