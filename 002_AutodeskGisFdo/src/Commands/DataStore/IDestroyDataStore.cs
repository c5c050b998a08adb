using Autodesk.Gis.Fdo.Connections;
using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Runtime;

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
