/*
 * Network command with a start feature and a double cost set through SetCost.
 */
using Autodesk.Gis.Fdo.Commands.Network;
using Autodesk.Gis.Fdo.Expression;

namespace Autodesk.Gis.Fdo.Commands.Network
{
public interface INetworkWithinCostCommand : INetworkCommand
{
	void SetStartNetworkFeature(string className, PropertyValueCollection featId);

	void SetCost(double cost);
}
}
