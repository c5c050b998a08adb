/*
 * Defines the threading levels and a disposable query of connection-wide features, reusing
 * LockType from Commands.Locking and SpatialContextExtentType from Commands.SpatialContext for the
 * arrays it returns.
 */
using System;

using Autodesk.Gis.Fdo.Commands.Locking;
using Autodesk.Gis.Fdo.Commands.SpatialContext;

namespace Autodesk.Gis.Fdo.Connections.Capabilities
{
    public enum ThreadCapability
    {
        ThreadCapability_MultiThreaded = 3,
        ThreadCapability_PerCommandThreaded = 2,
        ThreadCapability_PerConnectionThreaded = 1,
        /// <summary>
        /// Values rise from 0 for SingleThreaded to 3 for MultiThreaded, and SingleThreaded, being
        /// 0, is the default of the type.
        /// </summary>
        ThreadCapability_SingleThreaded = 0,
    }

    public interface IConnectionCapabilities : IDisposable
    {
        ThreadCapability ThreadCapability { get; }
        /// <summary>
        /// An array, so a connection can report both Static and Dynamic extents, or just one of
        /// them.
        /// </summary>
        SpatialContextExtentType[] SpatialContextTypes { get; }
        bool SupportsLocking();
        LockType[] LockTypes { get; }
        bool SupportsTimeout();
        bool SupportsTransactions();
        bool SupportsLongTransactions();
        bool SupportsSQL();
        bool SupportsConfiguration();
        bool SupportsMultipleSpatialContexts();
        bool SupportsCSysWKTFromCSysName();
    }
}
