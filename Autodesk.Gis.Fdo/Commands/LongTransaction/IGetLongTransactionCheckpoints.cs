using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Commands.LongTransaction;
using Autodesk.Gis.Fdo.Connections;

namespace Autodesk.Gis.Fdo.Commands.LongTransaction
{
/// <summary>
/// Manages long transaction checkpoints access
/// </summary>
public interface IGetLongTransactionCheckpoints : ICommand
{
	/// <summary>
	/// Name of the long transaction
	/// </summary>
	string LongTransactionName
	{
		get;
		set;
	}


	/// <summary>
	/// Returns a reader over the checkpoints of LongTransactionName.
	/// </summary>
	ILongTransactionCheckpointReader Execute();
}
}
