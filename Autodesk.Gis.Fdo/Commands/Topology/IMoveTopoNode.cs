/*
 * Declares a command that names a topology and gives a node id as a PropertyValueCollection;
 * Execute returns an IFeatureReader, and LockConflicts exposes an ILockConflictReader.
 */
using Autodesk.Gis.Fdo.Connections;
using Autodesk.Gis.Fdo.Commands.Feature;

namespace Autodesk.Gis.Fdo.Commands.Topology
{
    public interface IMoveTopoNode : ICommand
    {
        string TopologyName { get; set; }
        PropertyValueCollection NodeId { get; set; }
        /// <summary>
        /// Get-only, as is EdgePropertyValues: callers can't assign a new collection through this
        /// interface, only use the one returned.
        /// </summary>
        PropertyValueCollection NodePropertyValues { get; }
        BatchParameterValueCollection EdgePropertyValues { get; }
        IFeatureReader Execute();
        Locking.ILockConflictReader LockConflicts { get; }
    }
}
