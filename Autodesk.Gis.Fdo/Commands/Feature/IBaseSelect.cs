/*
 * Shared select settings on top of IFeatureCommand: PropertyNames and Ordering are get-only
 * collections, so callers change their contents rather than replace them.
 */
using Autodesk.Gis.Fdo.Expression;
using Autodesk.Gis.Fdo.Filter;
using Autodesk.Gis.Fdo.Commands;

namespace Autodesk.Gis.Fdo.Commands.Feature
{
public interface IBaseSelect : IFeatureCommand
{
	IdentifierCollection PropertyNames
	{
		get;
	}

	IdentifierCollection Ordering
	{
		get;
	}

	OrderingOption OrderingOption
	{
		get;
		set;
	}
}
}
