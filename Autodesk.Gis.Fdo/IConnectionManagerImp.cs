/*
 * Creates connections for a named provider and lets a provider's library be released, both through
 * named calls on the native connection manager via NativeMethods.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Fdo
{
    /// <summary>
    /// Internal wrapper that holds the native connection manager handle; ownership follows
    /// bAutoDelete.
    /// </summary>
    internal class  IConnectionManagerImp : Disposable, IConnectionManager
    {
        internal IConnectionManagerImp
            (
            System.IntPtr unmanagedObj,
            [MarshalAs(UnmanagedType.I1)] bool bAutoDelete
            )
            : base(unmanagedObj, bAutoDelete)
        { }
        unsafe internal void* GetImpObj()
        {
            return UnmanagedObject.ToPointer();
        }

        public Connections.IConnection CreateConnection(string providerName)
        {
            // The provider name goes to the native side unchecked, and the returned handle is
            // wrapped by ObjectFactory with autoDelete true.
            unsafe { return ObjectFactory.CreateIConnection(NativeMethods.Call<IntPtr>(GetImpObj(), "CreateConnection", providerName), true); }
        }

        public void FreeLibrary(string providerName)
        {
            // Connections already created from that provider are not closed or disposed here.
            unsafe { NativeMethods.Call(GetImpObj(), "FreeLibrary", providerName); }
        }
    }
}
