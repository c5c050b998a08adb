/*
 * Disposable reader whose rows each give a path reader and a double cost, with ReadNext.
 */
using System.Runtime.InteropServices;
using System;
using Autodesk.Gis.Fdo.Commands.Network;

namespace Autodesk.Gis.Fdo.Commands.Network
{
public interface INetworkReader : IDisposable
{
	[return: MarshalAs(UnmanagedType.U1)]
	bool ReadNext();

	INetworkPathReader GetPath();

	double GetCost();
}
}
