using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Commands.LongTransaction;
using Autodesk.Gis.Fdo.Connections;

namespace Autodesk.Gis.Fdo.Commands.LongTransaction
{
/// <summary>
/// Manages creation of long transactions
/// </summary>
public interface ICreateLongTransaction : ICommand
{
	/// <summary>
	/// Long Transaction to create
	/// </summary>
	string Name
	{
		get;
		set;
	}

	/// <summary>
	/// Description of the long transaction to create.
	/// </summary>
	string Description
	{
		get;
		set;
	}


	/// <summary>
	/// Creates the long transaction with the given Name and Description.
	/// </summary>
	void Execute();
}
}
