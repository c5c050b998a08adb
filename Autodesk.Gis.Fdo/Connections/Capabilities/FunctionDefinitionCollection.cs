using System;
using System.Runtime.InteropServices;
using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Fdo.Connections.Capabilities
{
	/// <summary>
	/// Wraps the native collection of the functions that a provider supports.
	/// </summary>
	public class FunctionDefinitionCollection : Disposable
	{
		internal FunctionDefinitionCollection(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}
	}
}
