using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Commands.LongTransaction;
using Autodesk.Gis.Fdo.Connections;

namespace Autodesk.Gis.Fdo.Commands.LongTransaction
{
/// <summary>
/// Manages changes to the set of active long transactions
/// </summary>
public interface IChangeLongTransactionSet : ICommand
{
	/// <summary>
	/// The name of the long transaction to add, remove or clear
	/// </summary>
	string LongTransactionName
	{
		get;
		set;
	}

	/// <summary>
	/// The type of set operation
	/// </summary>
	LongTransactionSetOperations Operation
	{
		// With Add at 0, an Operation left unset adds.
		get;
		set;
	}


	void Execute();
}
}
