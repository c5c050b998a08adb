/*
 * Command that selects a spatial context by Name, with a void Execute.
 */
using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Commands.SpatialContext;
using Autodesk.Gis.Fdo.Connections;

namespace Autodesk.Gis.Fdo.Commands.SpatialContext
{
public interface IActivateSpatialContext : ICommand
{
	string Name
	{
		get;
		set;
	}


	void Execute();
}
}
