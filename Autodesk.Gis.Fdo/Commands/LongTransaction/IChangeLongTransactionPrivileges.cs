using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Commands.LongTransaction;
using Autodesk.Gis.Fdo.Connections;

namespace Autodesk.Gis.Fdo.Commands.LongTransaction
{
/// <summary>
/// Manages changes to privileges within a long transaction.
/// </summary>
public interface IChangeLongTransactionPrivileges : ICommand
{
	/// <summary>
	/// Long transaction to set privileges
	/// </summary>
	string LongTransactionName
	{
		get;
		set;
	}

	/// <summary>
	/// Name of the user
	/// </summary>
	string UserName
	{
		get;
		set;
	}

	/// <summary>
	/// Privileges granted to or revoked from the user
	/// </summary>
	int Privileges
	{
		// Privileges is a plain int rather than an enum, so any integer can be passed.
		get;
		set;
	}

	/// <summary>
	/// Set the privileges
	/// </summary>
	LongTransactionPrivilegeOperations Operation
	{
		// With Grant at 0, an Operation left unset grants rather than revokes.
		get;
		set;
	}


	void Execute();
}
}
