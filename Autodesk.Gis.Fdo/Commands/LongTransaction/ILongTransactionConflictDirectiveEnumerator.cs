/*
 * Disposable enumerator whose current entry exposes a class name, identity values and a settable
 * Resolution. It also has Count, ReadNext and Reset, but no Close.
 */
using Autodesk.Gis.Fdo.Expression;
using System.Runtime.InteropServices;
using System;
using Autodesk.Gis.Fdo.Commands.LongTransaction;

namespace Autodesk.Gis.Fdo.Commands.LongTransaction
{
public interface ILongTransactionConflictDirectiveEnumerator : System.IDisposable
{
	string FeatureClassName
	{
		get;
	}

	PropertyValueCollection Identity
	{
		get;
	}

	LongTransactionConflictResolution Resolution
	{
		get;
		set;
	}


	int Count
	{
		get;
	}


	[return: MarshalAs(UnmanagedType.U1)]
	bool ReadNext();

	void Reset();
}
}
