/*
 * Disposable reader over lock conflicts that gives the class name, identity values, owner, long
 * transaction and ConflictType, with ReadNext and Close.
 */
using System.Runtime.InteropServices;
using System;
using Autodesk.Gis.Fdo.Commands.Locking;

namespace Autodesk.Gis.Fdo.Commands.Locking
{
public interface ILockConflictReader : IDisposable
{
	string GetFeatureClassName();

	PropertyValueCollection GetIdentity();

	string GetLockOwner();

	string GetLongTransaction();

	ConflictType GetConflictType();

	[return: MarshalAs(UnmanagedType.U1)]
	bool ReadNext();

	void Close();
}
}
