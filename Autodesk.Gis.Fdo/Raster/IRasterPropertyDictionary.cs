/*
 * Declares a disposable set of raster properties keyed by name, holding DataValue entries with
 * per-name type, default, required and enumerable queries.
 */
using System;
using System.Runtime.CompilerServices;


using Autodesk.Gis.Fdo.Expression;
using Autodesk.Gis.Fdo.Schema;

namespace Autodesk.Gis.Fdo.Raster {
    public interface IRasterPropertyDictionary : IDisposable
    {
        Autodesk.Gis.Common.StringCollection PropertyNames { get; }
        DataType get_PropertyDataType(string name);
        DataValue get_Property(string name);
        void set_Property(string name, DataValue value);
        DataValue get_PropertyDefault(string name);
        bool IsPropertyRequired(string name);
        bool IsPropertyEnumerable(string name);
        /// <summary>
        /// IndexerName makes this indexer appear to other .NET languages as PropertyValues; it maps
        /// a name to a DataValueCollection rather than a single DataValue.
        /// </summary>
        [IndexerName("PropertyValues")]
        DataValueCollection this [string name] { get; set; }
    }
}
