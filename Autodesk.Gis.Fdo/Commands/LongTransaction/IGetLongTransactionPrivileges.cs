using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Commands.LongTransaction;
using Autodesk.Gis.Fdo.Connections;

namespace Autodesk.Gis.Fdo.Commands.LongTransaction
{
/// <summary>
/// Manages access to long transaction privileges
/// </summary>
public interface IGetLongTransactionPrivileges : ICommand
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
	/// Returns a reader of user names and int privileges for the named transaction.
	/// </summary>
	ILongTransactionPrivilegeReader Execute();
}
}
