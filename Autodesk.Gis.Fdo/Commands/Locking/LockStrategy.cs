/*
 * All is 0, the default value, and Partial is 1.
 */
namespace Autodesk.Gis.Fdo.Commands.Locking
{
public enum LockStrategy
{
	LockStrategy_Partial = 1,
	LockStrategy_All = 0
}
}
