using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Commands.LongTransaction;
using Autodesk.Gis.Fdo.Connections;

namespace Autodesk.Gis.Fdo.Commands.LongTransaction
{
/// <summary>
/// Manages activating a checkpoint of a long transaction
/// </summary>
public interface IActivateLongTransactionCheckpoint : ICommand
{
	/// <summary>
	/// Name of the checkpoint
	/// </summary>
	string CheckpointName
	{
		get;
		set;
	}


	/// <summary>
	/// Activates the checkpoint named by CheckpointName.
	/// </summary>
	void Execute();
}
}
