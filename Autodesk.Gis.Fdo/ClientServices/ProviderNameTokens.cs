/*
 * Holds a native provider-name-token object. Its constructor is public, so code outside the
 * assembly can wrap an existing pointer. GetImpObj casts UnmanagedObject to
 * FdoProviderNameTokens*.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Fdo.ClientServices
{
    public class  ProviderNameTokens : Disposable
    {
         unsafe internal FdoProviderNameTokens* GetImpObj()
        {
            return (FdoProviderNameTokens*)(UnmanagedObject.ToPointer());
        }
        public ProviderNameTokens(
            System.IntPtr unmanagedObj,
            [MarshalAs(UnmanagedType.I1)] bool bAutoDelete
            )
            : base(unmanagedObj, bAutoDelete)
        { }
    }
}
