/*
 * Declares a disposable set of bools telling whether topology is supported and how it behaves,
 * such as hierarchy, curve crossings and activation by area.
 */
using System;

namespace Autodesk.Gis.Fdo.Connections.Capabilities
{
    public interface ITopologyCapabilities : IDisposable
    {
        bool SupportsTopology();
        bool SupportsTopologicalHierarchy();
        bool BreaksCurveCrossingsAutomatically();
        bool ActivatesTopologyByArea();
        bool ConstrainsFeatureMovements();
    }
}
