/*
 * Base network query with network and layer names, cost and depth limits, and node filters per
 * class to include or exclude. Execute returns an INetworkReader for every derived command.
 */
using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Commands.Network;
using Autodesk.Gis.Fdo.Expression;
using Autodesk.Gis.Fdo.Filter;

namespace Autodesk.Gis.Fdo.Commands.Network
{
public interface INetworkCommand : ICommand
{
	string NetworkName
	{
		get;
		set;
	}


	string NetworkLayerName
	{
		get;
		set;
	}


	double MaximumCost
	{
		get;
		set;
	}


	int MaximumDepth
	{
		get;
		set;
	}


	void SetExcludeNodes(string className, Autodesk.Gis.Fdo.Filter.Filter filter);

	void SetIncludeNodes(string className, Autodesk.Gis.Fdo.Filter.Filter filter);

	INetworkReader Execute();
}
}
