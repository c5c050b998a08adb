/*
 * Network command that takes a start feature as a class name plus identity property values.
 */
using Autodesk.Gis.Fdo.Commands.Network;
using Autodesk.Gis.Fdo.Expression;

namespace Autodesk.Gis.Fdo.Commands.Network
{
public interface INetworkAllPathsCommand : INetworkCommand
{
	void SetStartNetworkFeature(string className, PropertyValueCollection featId);
}
}
