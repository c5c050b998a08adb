/*
 * Disposable reader whose only value is a lock owner string, with ReadNext and Close.
 */
using System.Runtime.InteropServices;
using System;
using Autodesk.Gis.Fdo.Commands.Locking;

namespace Autodesk.Gis.Fdo.Commands.Locking
{
public interface ILockOwnersReader : IDisposable
{
	string GetLockOwner();

	[return: MarshalAs(UnmanagedType.U1)]
	bool ReadNext();

	void Close();
}
}
