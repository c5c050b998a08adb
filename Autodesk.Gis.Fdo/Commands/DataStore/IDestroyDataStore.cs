/*
 * A command interface whose Execute acts on the data store settings held in DataStoreProperties.
 */
using Autodesk.Gis.Fdo.Connections;
using Autodesk.Gis.Fdo.Commands;

namespace Autodesk.Gis.Fdo.Commands.DataStore
{
public interface IDestroyDataStore : ICommand
{
	IDataStorePropertyDictionary DataStoreProperties
	{
		get;
	}

	void Execute();
}
}
