/*
 * Same shape as the reachable-nodes command, but it sets a target feature instead of a start.
 */
using Autodesk.Gis.Fdo.Commands.Network;
using Autodesk.Gis.Fdo.Expression;

namespace Autodesk.Gis.Fdo.Commands.Network
{
public interface INetworkReachingNodesCommand : INetworkCommand
{
	void SetTargetNetworkFeature(string className, PropertyValueCollection featId);
}
}
