using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Commands.LongTransaction;
using Autodesk.Gis.Fdo.Connections;

namespace Autodesk.Gis.Fdo.Commands.LongTransaction
{
///<summary>
///Manages listing the long transactions, their status and relationships to
///other long transactions within an FDO datastore.
/// </summary>
public interface IGetLongTransactions : ICommand
{
	/// <summary>
	/// Name narrows the listing to one long transaction.
	/// </summary>
	string Name
	{
		get;
		set;
	}


	ILongTransactionReader Execute();
}
}
