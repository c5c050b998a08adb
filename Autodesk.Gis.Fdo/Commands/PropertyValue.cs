/*
 * Holds a native property value through Disposable. The class is not sealed, and GetImpObj casts
 * UnmanagedObject to FdoPropertyValue* for native calls.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Fdo.Commands
{
    public class  PropertyValue : Disposable
    {
        internal PropertyValue(
            IntPtr unmanagedObj,
            [MarshalAs(UnmanagedType.U1)] bool bAutoDelete
            )
            : base(unmanagedObj, bAutoDelete)
        { }
        unsafe internal FdoPropertyValue* GetImpObj()
        {
            return (FdoPropertyValue*)(UnmanagedObject.ToPointer());
        }
    }
}
