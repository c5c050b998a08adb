using System;
using System.Runtime.InteropServices;
using Autodesk.Gis.Runtime;
using Autodesk.Gis.Common.Io;
using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Commands.Schema;
using Autodesk.Gis.Fdo.Connections.Capabilities;

namespace Autodesk.Gis.Fdo.Connections
{
    /// <summary>
    /// Managed wrapper that holds a native connection handle; the handle's lifetime follows the
    /// Disposable base and the bAutoDelete flag passed at construction.
    /// </summary>
    public class  IConnectionImp : Disposable, IConnection
    {
        internal IConnectionImp(
            IntPtr unmanagedObj,
            [MarshalAs(UnmanagedType.I1)] bool bAutoDelete
            )
            : base(unmanagedObj, bAutoDelete)
        { }
         /// <summary>
         /// Reinterprets the held handle as the native connection type; the pointer is only
         /// meaningful while this wrapper has not been disposed.
         /// </summary>
         unsafe internal FdoIConnection* GetImpObj()
        {
            return (FdoIConnection*)(UnmanagedObject.ToPointer());
        }

        public IConnectionCapabilities ConnectionCapabilities
        {
            get { unsafe { return ObjectFactory.CreateIConnectionCapabilities(Module1.Get<IntPtr>(GetImpObj(), "ConnectionCapabilities"), true); } }
        }

        public ISchemaCapabilities SchemaCapabilities
        {
            get { unsafe { return ObjectFactory.CreateISchemaCapabilities(Module1.Get<IntPtr>(GetImpObj(), "SchemaCapabilities"), true); } }
        }

        public ICommandCapabilities CommandCapabilities
        {
            get { unsafe { return ObjectFactory.CreateICommandCapabilities(Module1.Get<IntPtr>(GetImpObj(), "CommandCapabilities"), true); } }
        }

        public IFilterCapabilities FilterCapabilities
        {
            get { unsafe { return ObjectFactory.CreateIFilterCapabilities(Module1.Get<IntPtr>(GetImpObj(), "FilterCapabilities"), true); } }
        }

        public IExpressionCapabilities ExpressionCapabilities
        {
            get { unsafe { return ObjectFactory.CreateIExpressionCapabilities(Module1.Get<IntPtr>(GetImpObj(), "ExpressionCapabilities"), true); } }
        }

        public IRasterCapabilities RasterCapabilities
        {
            get { unsafe { return ObjectFactory.CreateIRasterCapabilities(Module1.Get<IntPtr>(GetImpObj(), "RasterCapabilities"), true); } }
        }

        public ITopologyCapabilities TopologyCapabilities
        {
            get { unsafe { return ObjectFactory.CreateITopologyCapabilities(Module1.Get<IntPtr>(GetImpObj(), "TopologyCapabilities"), true); } }
        }

        public IGeometryCapabilities GeometryCapabilities
        {
            get { unsafe { return ObjectFactory.CreateIGeometryCapabilities(Module1.Get<IntPtr>(GetImpObj(), "GeometryCapabilities"), true); } }
        }

        public string ConnectionString
        {
            get { unsafe { return Module1.Get<string>(GetImpObj(), "ConnectionString"); } }
            set { unsafe { Module1.Set(GetImpObj(), "ConnectionString", value); } }
        }

        public IConnectionInfo ConnectionInfo
        {
            get { unsafe { return ObjectFactory.CreateIConnectionInfo(Module1.Get<IntPtr>(GetImpObj(), "ConnectionInfo"), true); } }
        }

        public ConnectionState ConnectionState
        {
            get { unsafe { return Module1.Get<ConnectionState>(GetImpObj(), "ConnectionState"); } }
        }

        public int ConnectionTimeout
        {
            get { unsafe { return Module1.Get<int>(GetImpObj(), "ConnectionTimeout"); } }
            set { unsafe { Module1.Set(GetImpObj(), "ConnectionTimeout", value); } }
        }

        public ConnectionState Open()
        {
            unsafe { return Module1.Call<ConnectionState>(GetImpObj(), "Open"); }
        }

        public void Close()
        {
            unsafe { Module1.Call(GetImpObj(), "Close"); }
        }

        public ITransaction BeginTransaction()
        {
            unsafe { return ObjectFactory.CreateITransaction(Module1.Call<IntPtr>(GetImpObj(), "BeginTransaction"), true); }
        }

        public ICommand CreateCommand(CommandType commandType)
        {
            unsafe { return ObjectFactory.CreateICommand(Module1.Call<IntPtr>(GetImpObj(), "CreateCommand", commandType), true, commandType); }
        }

        public PhysicalSchemaMapping CreateSchemaMapping()
        {
            unsafe { return ObjectFactory.CreatePhysicalSchemaMapping(Module1.Call<IntPtr>(GetImpObj(), "CreateSchemaMapping"), true); }
        }

        public IoStream Configuration
        {
            set { unsafe { Module1.Set(GetImpObj(), "Configuration", value == null ? IntPtr.Zero : value.UnmanagedObject); } }
        }
    }
}
