using System;
using System.Runtime.InteropServices;
using Autodesk.Gis.Runtime;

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
    }
}
