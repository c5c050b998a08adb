/*
 * Network command whose nodes are chosen by class name and filter rather than by identity.
 */
using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Commands.Network;
using Autodesk.Gis.Fdo.Filter;

namespace Autodesk.Gis.Fdo.Commands.Network
{
public interface INetworkTSPCommand : INetworkCommand
{
	void SetNodeFeatures(string className, Autodesk.Gis.Fdo.Filter.Filter filter);
}
}
