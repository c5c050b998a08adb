using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Commands.LongTransaction;
using Autodesk.Gis.Fdo.Connections;

namespace Autodesk.Gis.Fdo.Commands.LongTransaction
{
/// <summary>
/// Manages committing versioned updates to the database
/// </summary>
public interface ICommitLongTransaction : IFeatureCommand
{
	/// <summary>
	/// The name of the long transaction to be committed
	/// </summary>
	string Name
	{
		get;
		set;
	}


	/// <summary>
	/// Commit returns a conflict enumerator instead of void, so conflicts are reported back to the
	/// caller for resolution.
	/// </summary>
	ILongTransactionConflictDirectiveEnumerator Execute();
}
}
