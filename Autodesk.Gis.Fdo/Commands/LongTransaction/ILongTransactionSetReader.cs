/*
 * Disposable reader that gives a long transaction name and its owner, with ReadNext and Close.
 */
using System.Runtime.InteropServices;
using System;
using Autodesk.Gis.Fdo.Commands.LongTransaction;

namespace Autodesk.Gis.Fdo.Commands.LongTransaction
{
public interface ILongTransactionSetReader : System.IDisposable
{
	string GetLongTransactionName();

	string GetOwner();

	[return: MarshalAs(UnmanagedType.U1)]
	bool ReadNext();

	void Close();
}
}
