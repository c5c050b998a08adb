/*
 * Base command contract: disposable, bound to a read-only Connection, with a settable Transaction
 * and timeout, parameter values, Prepare and Cancel.
 */
using System;
using Autodesk.Gis.Fdo.Connections;

namespace Autodesk.Gis.Fdo.Commands
{
public interface ICommand : System.IDisposable
{
	IConnection Connection
	{
		get;
	}
	ITransaction Transaction
	{
		get;
		set;
	}
	int CommandTimeOut
	{
		get;
		set;
	}
	ParameterValueCollection ParameterValues
	{
		get;
	}

	void Prepare();

	void Cancel();
}
}
