using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Commands.LongTransaction;
using Autodesk.Gis.Fdo.Connections;

namespace Autodesk.Gis.Fdo.Commands.LongTransaction
{
/// <summary>
/// Manages deactivation of long transactions
/// </summary>
public interface IDeactivateLongTransaction : ICommand
{
	/// <summary>
	/// Has no parameters, since deactivation acts on whatever is currently active.
	/// </summary>
	void Execute();
}
}
