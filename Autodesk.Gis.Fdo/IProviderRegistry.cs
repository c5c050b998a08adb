/*
 * Disposable registry that lists providers, registers one from a name, display text, versions, a
 * library path and a one-byte managed flag, and unregisters by name.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Gis.Fdo
{
public interface IProviderRegistry : System.IDisposable
{
	ClientServices.ProviderCollection GetProviders();

	void RegisterProvider(string name, string displayName, string description, string version, string fdoVersion, string libraryPath, [MarshalAs(UnmanagedType.U1)] bool isManaged);

	void UnregisterProvider(string name);
}
}
