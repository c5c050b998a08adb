/*
 * Disposable reader that gives a username and an int privileges value, with ReadNext and Close.
 */
using System.Runtime.InteropServices;
using System;
using Autodesk.Gis.Fdo.Commands.LongTransaction;

namespace Autodesk.Gis.Fdo.Commands.LongTransaction
{
public interface ILongTransactionPrivilegeReader : System.IDisposable
{
	string GetUsername();

	int GetPrivileges();

	[return: MarshalAs(UnmanagedType.U1)]
	bool ReadNext();

	void Close();
}
}
