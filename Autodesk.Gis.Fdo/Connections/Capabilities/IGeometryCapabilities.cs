/*
 * Declares a disposable query of geometry types and component types from Autodesk.Gis.Common, with
 * Dimensionalities given as a single int.
 */
using System;

namespace Autodesk.Gis.Fdo.Connections.Capabilities
{
    public interface IGeometryCapabilities : IDisposable
    {
        Autodesk.Gis.Common.GeometryType[] GeometryTypes { get; }
        Autodesk.Gis.Common.GeometryComponentType[] GeometryComponentTypes { get; }
        int Dimensionalities { get; }
    }
}
