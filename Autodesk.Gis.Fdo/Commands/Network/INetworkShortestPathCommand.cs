/*
 * Network command set with both a start and an end feature, each given as a class name plus
 * identity values.
 */
using Autodesk.Gis.Fdo.Commands.Network;
using Autodesk.Gis.Fdo.Expression;

namespace Autodesk.Gis.Fdo.Commands.Network
{
public interface INetworkShortestPathCommand : INetworkCommand
{
	void SetStartNetworkFeature(string className, PropertyValueCollection featId);

	void SetEndNetworkFeature(string className, PropertyValueCollection featId);
}
}
