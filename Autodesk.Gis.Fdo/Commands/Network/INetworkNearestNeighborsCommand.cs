/*
 * Network command that takes a start feature by class and identity, plus an int neighbor count.
 */
using Autodesk.Gis.Fdo.Commands.Network;
using Autodesk.Gis.Fdo.Expression;

namespace Autodesk.Gis.Fdo.Commands.Network
{
public interface INetworkNearestNeighborsCommand : INetworkCommand
{
	void SetStartNetworkFeature(string className, PropertyValueCollection featId);

	void SetNumberOfNeighbors(int number);
}
}
