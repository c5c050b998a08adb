/*
 * Disposable reader over long transactions that gives the name, description, owner, creation date,
 * and active and frozen flags. GetChildren and GetParents return further ILongTransactionReader
 * instances, so related transactions are walked with this same interface.
 */
using System.Runtime.InteropServices;
using System;
using Autodesk.Gis.Fdo.Commands.LongTransaction;

namespace Autodesk.Gis.Fdo.Commands.LongTransaction
{
public interface ILongTransactionReader : System.IDisposable
{
	string GetName();

	string GetDescription();

	ILongTransactionReader GetChildren();

	ILongTransactionReader GetParents();

	string GetOwner();

	DateTime GetCreationDate();

	[return: MarshalAs(UnmanagedType.U1)]
	bool IsActive();

	[return: MarshalAs(UnmanagedType.U1)]
	bool IsFrozen();

	[return: MarshalAs(UnmanagedType.U1)]
	bool ReadNext();

	void Close();
}
}
