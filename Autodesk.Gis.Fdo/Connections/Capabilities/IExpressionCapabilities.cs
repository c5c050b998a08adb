/*
 * Declares a disposable query listing supported ExpressionType values and a
 * FunctionDefinitionCollection of functions.
 */
using System;

using Autodesk.Gis.Fdo.Expression;

namespace Autodesk.Gis.Fdo.Connections.Capabilities
{
    public interface IExpressionCapabilities : IDisposable
    {
        ExpressionType[] ExpressionTypes { get; }
        FunctionDefinitionCollection Functions { get; }
    }
}
