/*
 * Listing command with a one-byte-marshaled IncludeNonFdoEnabledDatastores flag that can be set
 * before calling Execute, which returns an IDataStoreReader.
 */
using Autodesk.Gis.Fdo.Connections;
using System.Runtime.InteropServices;
using Autodesk.Gis.Fdo.Commands;

namespace Autodesk.Gis.Fdo.Commands.DataStore
{
public interface IListDataStores : ICommand
{
	bool IncludeNonFdoEnabledDatastores
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get;
		[param: MarshalAs(UnmanagedType.U1)]
		set;
	}


	IDataStoreReader Execute();
}
}
