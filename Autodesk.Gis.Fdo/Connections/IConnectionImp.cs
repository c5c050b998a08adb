/*
 * Wraps a native connection and is the point from which capabilities, connection info,
 * transactions, commands and schema mappings are obtained. Open takes no arguments, so
 * ConnectionString has to be set before it. Commands and transactions are then created from the
 * connection, and Close ends it. Every member forwards by name to the native object through
 * NativeMethods. Every object-valued member has ObjectFactory wrap the returned handle with
 * autoDelete true, so each read or call yields a new wrapper for the caller to dispose.
 */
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
            // Each capabilities property builds a new wrapper on every read, so a caller that
            // queries often can keep one wrapper and dispose it when finished.
            get { unsafe { return ObjectFactory.CreateIConnectionCapabilities(NativeMethods.Get<IntPtr>(GetImpObj(), "ConnectionCapabilities"), true); } }
        }

        public ISchemaCapabilities SchemaCapabilities
        {
            get { unsafe { return ObjectFactory.CreateISchemaCapabilities(NativeMethods.Get<IntPtr>(GetImpObj(), "SchemaCapabilities"), true); } }
        }

        public ICommandCapabilities CommandCapabilities
        {
            get { unsafe { return ObjectFactory.CreateICommandCapabilities(NativeMethods.Get<IntPtr>(GetImpObj(), "CommandCapabilities"), true); } }
        }

        public IFilterCapabilities FilterCapabilities
        {
            get { unsafe { return ObjectFactory.CreateIFilterCapabilities(NativeMethods.Get<IntPtr>(GetImpObj(), "FilterCapabilities"), true); } }
        }

        public IExpressionCapabilities ExpressionCapabilities
        {
            get { unsafe { return ObjectFactory.CreateIExpressionCapabilities(NativeMethods.Get<IntPtr>(GetImpObj(), "ExpressionCapabilities"), true); } }
        }

        public IRasterCapabilities RasterCapabilities
        {
            get { unsafe { return ObjectFactory.CreateIRasterCapabilities(NativeMethods.Get<IntPtr>(GetImpObj(), "RasterCapabilities"), true); } }
        }

        public ITopologyCapabilities TopologyCapabilities
        {
            get { unsafe { return ObjectFactory.CreateITopologyCapabilities(NativeMethods.Get<IntPtr>(GetImpObj(), "TopologyCapabilities"), true); } }
        }

        public IGeometryCapabilities GeometryCapabilities
        {
            get { unsafe { return ObjectFactory.CreateIGeometryCapabilities(NativeMethods.Get<IntPtr>(GetImpObj(), "GeometryCapabilities"), true); } }
        }

        public string ConnectionString
        {
            get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "ConnectionString"); } }
            // The string is stored on the native connection as given; it is not parsed or checked
            // here.
            set { unsafe { NativeMethods.Set(GetImpObj(), "ConnectionString", value); } }
        }

        public IConnectionInfo ConnectionInfo
        {
            get { unsafe { return ObjectFactory.CreateIConnectionInfo(NativeMethods.Get<IntPtr>(GetImpObj(), "ConnectionInfo"), true); } }
        }

        public ConnectionState ConnectionState
        {
            // Read-only here; the state changes through Open and Close, not by assignment.
            get { unsafe { return NativeMethods.Get<ConnectionState>(GetImpObj(), "ConnectionState"); } }
        }

        public int ConnectionTimeout
        {
            get { unsafe { return NativeMethods.Get<int>(GetImpObj(), "ConnectionTimeout"); } }
            // The value is passed through as an int with no range check in this wrapper.
            set { unsafe { NativeMethods.Set(GetImpObj(), "ConnectionTimeout", value); } }
        }

        public ConnectionState Open()
        {
            // Returns the resulting state as well as opening the connection; no connection string
            // is passed, so ConnectionString must already be set.
            unsafe { return NativeMethods.Call<ConnectionState>(GetImpObj(), "Open"); }
        }

        public void Close()
        {
            // Only a native call: it does not dispose this wrapper, so Dispose is still needed to
            // let go of the handle.
            unsafe { NativeMethods.Call(GetImpObj(), "Close"); }
        }

        public ITransaction BeginTransaction()
        {
            // The transaction wrapper is built with autoDelete true, and its Commit and Rollback
            // act through its own handle rather than through this connection.
            unsafe { return ObjectFactory.CreateITransaction(NativeMethods.Call<IntPtr>(GetImpObj(), "BeginTransaction"), true); }
        }

        public ICommand CreateCommand(CommandType commandType)
        {
            // commandType is used twice: once to tell the native connection which command to make,
            // and once to tell ObjectFactory which managed wrapper to build, so the wrapper always
            // matches the requested command.
            unsafe { return ObjectFactory.CreateICommand(NativeMethods.Call<IntPtr>(GetImpObj(), "CreateCommand", commandType), true, commandType); }
        }

        public PhysicalSchemaMapping CreateSchemaMapping()
        {
            // Returns a new PhysicalSchemaMapping wrapper with autoDelete true on every call.
            unsafe { return ObjectFactory.CreatePhysicalSchemaMapping(NativeMethods.Call<IntPtr>(GetImpObj(), "CreateSchemaMapping"), true); }
        }

        public IoStream Configuration
        {
            // Write-only: the stream goes over as its native handle, or as IntPtr.Zero when it is
            // null, and there is no getter to read it back.
            set { unsafe { NativeMethods.Set(GetImpObj(), "Configuration", value == null ? IntPtr.Zero : value.UnmanagedObject); } }
        }
    }
}
