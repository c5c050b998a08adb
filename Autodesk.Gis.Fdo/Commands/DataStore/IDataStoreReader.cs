/*
 * Disposable reader over data stores that gives a name, a description, an FDO-enabled flag and a
 * property dictionary, with ReadNext and Close.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Gis.Fdo.Connections;

namespace Autodesk.Gis.Fdo.Commands.DataStore
{
public interface IDataStoreReader : System.IDisposable
{
	string GetName();

	string GetDescription();

	[return: MarshalAs(UnmanagedType.U1)]
	bool GetIsFdoEnabled();

	IDataStorePropertyDictionary GetDataStoreProperties();

	[return: MarshalAs(UnmanagedType.U1)]
	bool ReadNext();

	void Close();
}
}
