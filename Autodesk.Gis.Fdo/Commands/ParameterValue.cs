/*
 * Holds a native parameter value. The internal constructor hands the pointer and bAutoDelete to
 * Disposable, and GetImpObj casts UnmanagedObject back to FdoParameterValue*.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Fdo.Commands
{
    public sealed class  ParameterValue : Disposable
    {
        internal ParameterValue(
            IntPtr unmanagedObj,
            [MarshalAs(UnmanagedType.U1)] bool bAutoDelete
            )
            : base(unmanagedObj, bAutoDelete)
        { }
        unsafe internal FdoParameterValue* GetImpObj()
        {
            return (FdoParameterValue*)(UnmanagedObject.ToPointer());
        }
    }
}
