using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Commands.LongTransaction;
using Autodesk.Gis.Fdo.Connections;

namespace Autodesk.Gis.Fdo.Commands.LongTransaction
{
/// <summary>
/// Manages creating a checkpoint within a long transaction.
/// </summary>
public interface ICreateLongTransactionCheckpoint : ICommand
{
	/// <summary>
	/// Long Transaction to create a checkpoint in
	/// </summary>
	string LongTransactionName
	{
		get;
		set;
	}

	/// <summary>
	/// Name of the new checkpoint
	/// </summary>
	string CheckpointName
	{
		get;
		set;
	}

	/// <summary>
	/// Description of the new checkpoint.
	/// </summary>
	string CheckpointDescription
	{
		get;
		set;
	}


	/// <summary>
	/// The checkpoint is created inside LongTransactionName using the given name and description.
	/// </summary>
	void Execute();
}
}
