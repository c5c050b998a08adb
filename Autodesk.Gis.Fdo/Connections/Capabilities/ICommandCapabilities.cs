/*
 * Declares a disposable query of command support: Commands lists values as Int32, and each
 * Supports method reports one feature as a bool.
 */
using System;

namespace Autodesk.Gis.Fdo.Connections.Capabilities
{
    public interface ICommandCapabilities : IDisposable
    {
        Int32[] Commands { get; }
        bool SupportsParameters();
        bool SupportsTimeout();
        bool SupportsSelectExpressions();
        bool SupportsSelectFunctions();
        bool SupportsSelectDistinct();
        bool SupportsSelectOrdering();
        bool SupportsSelectGrouping();
    }
}
