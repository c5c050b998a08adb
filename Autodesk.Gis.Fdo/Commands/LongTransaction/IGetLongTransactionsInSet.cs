using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Commands.LongTransaction;
using Autodesk.Gis.Fdo.Connections;

namespace Autodesk.Gis.Fdo.Commands.LongTransaction
{
/// <summary>
/// Manages access to a set of long transactions
/// </summary>
public interface IGetLongTransactionsInSet : ICommand
{
	/// <summary>
	/// Takes no parameters and reads back the current set.
	/// </summary>
	ILongTransactionSetReader Execute();
}
}
