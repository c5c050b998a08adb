/*
 * Defines expression kinds; IExpressionCapabilities.ExpressionTypes returns an array of these.
 */
namespace Autodesk.Gis.Fdo.Expression
{
    public enum ExpressionType
    {
        ExpressionType_Parameter = 2,
        ExpressionType_Function = 1,
        ExpressionType_Basic = 0
    }
}
