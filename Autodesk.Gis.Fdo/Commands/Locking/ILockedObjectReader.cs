/*
 * Matches the lock conflict reader, except that it gives a LockType where that reader gives a
 * ConflictType.
 */
using System.Runtime.InteropServices;
using System;
using Autodesk.Gis.Fdo.Commands.Locking;

namespace Autodesk.Gis.Fdo.Commands.Locking
{
public interface ILockedObjectReader : IDisposable
{
	string GetFeatureClassName();

	PropertyValueCollection GetIdentity();

	string GetLockOwner();

	LockType GetLockType();

	string GetLongTransaction();

	[return: MarshalAs(UnmanagedType.U1)]
	bool ReadNext();

	void Close();
}
}
