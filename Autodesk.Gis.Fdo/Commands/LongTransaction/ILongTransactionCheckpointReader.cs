/*
 * Disposable reader over checkpoints: name, description, creation DateTime and an IsActive flag,
 * with IsActive and ReadNext marshaled as one-byte bools.
 */
using System.Runtime.InteropServices;
using System;
using Autodesk.Gis.Fdo.Commands.LongTransaction;

namespace Autodesk.Gis.Fdo.Commands.LongTransaction
{
public interface ILongTransactionCheckpointReader : System.IDisposable
{
	string GetCheckpointName();

	string GetCheckpointDescription();

	DateTime GetCreationDate();

	[return: MarshalAs(UnmanagedType.U1)]
	bool IsActive();

	[return: MarshalAs(UnmanagedType.U1)]
	bool ReadNext();

	void Close();
}
}
