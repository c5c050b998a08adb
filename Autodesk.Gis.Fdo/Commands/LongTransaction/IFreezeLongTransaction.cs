/*
 * Command that names a long transaction and chooses Freeze (0) or Thaw (1) through Operation, with
 * a void Execute.
 */
using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Commands.LongTransaction;
using Autodesk.Gis.Fdo.Connections;

namespace Autodesk.Gis.Fdo.Commands.LongTransaction
{
public interface IFreezeLongTransaction : ICommand
{
	string Name
	{
		get;
		set;
	}


	LongTransactionFreezeOperations Operation
	{
		get;
		set;
	}


	void Execute();
}
}
