/*
 * Defines unary expression operators; the only member, Negate, has the value 0.
 */
using System;

namespace Autodesk.Gis.Fdo.Expression
{
    [Flags]
    public enum UnaryOperations
    {
        UnaryOperations_Negate = 0
    }
}
