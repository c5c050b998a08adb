/*
 * Declares a disposable query that returns supported condition kinds, spatial operations and
 * distance operations as arrays, plus bools for geodesic distance and non-literal geometric
 * operations.
 */
using System;

using Autodesk.Gis.Fdo.Filter;

namespace Autodesk.Gis.Fdo.Connections.Capabilities
{
    public interface IFilterCapabilities : IDisposable
    {
        ConditionType[] ConditionTypes { get; }
        SpatialOperations[] SpatialOperations { get; }
        DistanceOperations[] DistanceOperations { get; }
        bool SupportsGeodesicDistance();
        bool SupportsNonLiteralGeometricOperations();
    }
}
