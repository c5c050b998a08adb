using System;
using System.Runtime.InteropServices;
using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Fdo.Connections.Capabilities
{
	/// <summary>
	/// Wraps the native read-only collection of the arguments of a function.
	/// </summary>
	public class ReadOnlyArgumentDefinitionCollection : Disposable
	{
		internal ReadOnlyArgumentDefinitionCollection(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}
	}
}
