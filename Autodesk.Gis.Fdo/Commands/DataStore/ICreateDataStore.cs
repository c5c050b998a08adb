/*
 * Data store creation command: settings go through DataStoreProperties, and Execute returns
 * nothing.
 */
using Autodesk.Gis.Fdo.Connections;
using Autodesk.Gis.Fdo.Commands;

namespace Autodesk.Gis.Fdo.Commands.DataStore
{
public interface ICreateDataStore : ICommand
{
	IDataStorePropertyDictionary DataStoreProperties
	{
		get;
	}

	void Execute();
}
}
