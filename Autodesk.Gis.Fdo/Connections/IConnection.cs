/*
 * Declares a disposable connection that exposes eight capability queries, provider info and state,
 * and creates commands, transactions and schema mappings. Open returns a ConnectionState, and
 * CreateCommand returns the base ICommand type that the command interfaces in this library extend.
 */
using System;

using Autodesk.Gis.Common.Io;

using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Commands.Schema;
using Autodesk.Gis.Fdo.Connections.Capabilities;

namespace Autodesk.Gis.Fdo.Connections
{
    public interface IConnection : IDisposable
    {
        IConnectionCapabilities ConnectionCapabilities { get; }
        ISchemaCapabilities SchemaCapabilities { get; }
        ICommandCapabilities CommandCapabilities { get; }
        IFilterCapabilities FilterCapabilities { get; }
        IExpressionCapabilities ExpressionCapabilities { get; }
        IRasterCapabilities RasterCapabilities { get; }
        ITopologyCapabilities TopologyCapabilities { get; }
        IGeometryCapabilities GeometryCapabilities { get; }
        string ConnectionString { get; set; }
        IConnectionInfo ConnectionInfo { get; }
        ConnectionState ConnectionState { get; }
        int ConnectionTimeout { get; set;  }
        ConnectionState Open();
        void Close();
        ITransaction BeginTransaction();
        ICommand CreateCommand(CommandType commandType);
        PhysicalSchemaMapping CreateSchemaMapping();
        /// <summary>
        /// Write-only: a configuration is passed in as an IoStream and can't be read back through
        /// this interface.
        /// </summary>
        IoStream Configuration { set; }
    }
}
