/*
 * Defines the single unary logical operator, Not, with value 0.
 */
using System;

namespace Autodesk.Gis.Fdo.Filter
{
    [Flags]
    public enum UnaryLogicalOperations
    {
        UnaryLogicalOperations_Not = 0
    }
}
