using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Commands.LongTransaction;
using Autodesk.Gis.Fdo.Connections;

namespace Autodesk.Gis.Fdo.Commands.LongTransaction
{
/// <summary>
/// Manages roll back to a specific checkpoint within a long transaction.
/// </summary>
public interface IRollbackLongTransactionCheckpoint : ICommand
{
	/// <summary>
	/// Long Transaction to roll back the checkpoint for
	/// </summary>
	string LongTransactionName
	{
		get;
		set;
	}

	/// <summary>
	/// Long transaction checkpoint to roll back through
	/// </summary>
	string CheckpointName
	{
		get;
		set;
	}


	/// <summary>
	/// Rolls LongTransactionName back through the checkpoint named by CheckpointName.
	/// </summary>
	void Execute();
}
}
