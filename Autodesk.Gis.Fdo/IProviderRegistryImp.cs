/*
 * Implements IProviderRegistry over a native registry object. Each method passes the pointer from
 * GetImpObj, a method-name string and its own arguments to NativeMethods.Call. GetProviders wraps
 * the returned pointer in a ProviderCollection with bAutoDelete true.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Fdo
{
    internal class  IProviderRegistryImp : Disposable, IProviderRegistry
    {
        internal IProviderRegistryImp
            (
            System.IntPtr unmanagedObj,
            [MarshalAs(UnmanagedType.I1)] bool bAutoDelete
            )
            : base(unmanagedObj, bAutoDelete)
        { }
        unsafe internal global::IProviderRegistry* GetImpObj()
        {
            return (global::IProviderRegistry*)(UnmanagedObject.ToPointer());
        }

        public ClientServices.ProviderCollection GetProviders()
        {
            unsafe { return ObjectFactory.CreateProviderCollection(NativeMethods.Call<IntPtr>(GetImpObj(), "GetProviders"), true); }
        }

        /// <summary>
        /// All seven arguments are forwarded in order. isManaged is marshaled as a one-byte
        /// boolean.
        /// </summary>
        public void RegisterProvider(string name, string displayName, string description, string version, string fdoVersion, string libraryPath, [MarshalAs(UnmanagedType.U1)] bool isManaged)
        {
            unsafe { NativeMethods.Call(GetImpObj(), "RegisterProvider", name, displayName, description, version, fdoVersion, libraryPath, isManaged); }
        }

        public void UnregisterProvider(string name)
        {
            unsafe { NativeMethods.Call(GetImpObj(), "UnregisterProvider", name); }
        }
    }
}
