/*
 * Holds a native provider handle through the Disposable base. GetImpObj casts the stored
 * UnmanagedObject pointer to FdoProvider* so unsafe code can pass it to native calls.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Fdo.ClientServices
{
    public sealed class  Provider : Disposable
    {
        internal Provider(
            System.IntPtr unmanagedObj,
            [MarshalAs(UnmanagedType.I1)] bool bAutoDelete
            )
            : base(unmanagedObj, bAutoDelete)
        { }

         unsafe internal FdoProvider* GetImpObj()
        {
            return (FdoProvider*)(UnmanagedObject.ToPointer());
        }
    }
}
