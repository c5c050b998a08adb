using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Commands.LongTransaction;
using Autodesk.Gis.Fdo.Connections;

namespace Autodesk.Gis.Fdo.Commands.LongTransaction
{
/// <summary>
/// Manages rolling back versioned updates to the database
/// </summary>
public interface IRollbackLongTransaction : IFeatureCommand
{
	/// <summary>
	/// Long Transaction to rollback
	/// </summary>
	string Name
	{
		get;
		set;
	}


	/// <summary>
	/// Rolls back the long transaction named by Name.
	/// </summary>
	void Execute();
}
}
