/*
 * Declares a command that names a topology and gives an edge id as a PropertyValueCollection;
 * Execute returns an IFeatureReader and LockConflicts an ILockConflictReader.
 */
using Autodesk.Gis.Fdo.Connections;
using Autodesk.Gis.Fdo.Commands.Feature;

namespace Autodesk.Gis.Fdo.Commands.Topology
{
    public interface IReconnectTopoEdge : ICommand
    {
        string TopologyName { get; set; }
        PropertyValueCollection EdgeId { get; set; }
        PropertyValueCollection EdgePropertyValues { get; }
        IFeatureReader Execute();
        Locking.ILockConflictReader LockConflicts { get; }
    }
}
