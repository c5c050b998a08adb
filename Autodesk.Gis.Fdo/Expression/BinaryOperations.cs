/*
 * Defines four arithmetic operators numbered 0 to 3; Add is 0 and so the default value.
 */
using System;

namespace Autodesk.Gis.Fdo.Expression
{
    public enum BinaryOperations
    {
        BinaryOperations_Divide   = 3,
        BinaryOperations_Multiply = 2,
        BinaryOperations_Subtract = 1,
        BinaryOperations_Add      = 0
    }
}
