/*
 * Ascending is 0, so it is the default; Descending is 1.
 */
namespace Autodesk.Gis.Fdo.Commands
{
public enum OrderingOption
{
	OrderingOption_Descending = 1,
	OrderingOption_Ascending = 0
}
}
