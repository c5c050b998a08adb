using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Commands.LongTransaction;
using Autodesk.Gis.Fdo.Connections;

namespace Autodesk.Gis.Fdo.Commands.LongTransaction
{
/// <summary>
/// Manages activation of a long transaction
/// </summary>
public interface IActivateLongTransaction : ICommand
{
	/// <summary>
	/// Name of the long transaction
	/// </summary>
	string Name
	{
		get;
		set;
	}


	/// <summary>
	/// Activates the long transaction named by Name.
	/// </summary>
	void Execute();
}
}
