/*
 * Extends the connection property dictionary with two per-name tests, each returning a bool
 * marshaled as one byte (U1).
 */
using Autodesk.Gis.Fdo.Connections;
using Autodesk.Gis.Fdo.Expression;
using System.Runtime.InteropServices;

namespace Autodesk.Gis.Fdo.Commands.DataStore
{
public interface IDataStorePropertyDictionary : Autodesk.Gis.Fdo.Connections.IConnectionPropertyDictionary
{
	[return: MarshalAs(UnmanagedType.U1)]
	bool IsPropertyFileName(string name);

	[return: MarshalAs(UnmanagedType.U1)]
	bool IsPropertyFilePath(string name);
}
}
