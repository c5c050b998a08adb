/*
 * Disposable reader over path elements: IsNode tells the element kind, GetId gives its identity
 * values, and GetEndNode gives another identity collection.
 */
using System.Runtime.InteropServices;
using Autodesk.Gis.Fdo.Expression;
using System;
using Autodesk.Gis.Fdo.Commands.Network;

namespace Autodesk.Gis.Fdo.Commands.Network
{
public interface INetworkPathReader : System.IDisposable
{
	[return: MarshalAs(UnmanagedType.U1)]
	bool ReadNext();

	[return: MarshalAs(UnmanagedType.U1)]
	bool IsNode();

	PropertyValueCollection GetId();

	PropertyValueCollection GetEndNode();
}
}
