/*
 * Adds a target class and a filter to ICommand; each can be set as an object or from a string.
 */
using Autodesk.Gis.Fdo.Expression;
using Autodesk.Gis.Fdo.Filter;
using Autodesk.Gis.Fdo.Connections;

namespace Autodesk.Gis.Fdo.Commands
{
public interface IFeatureCommand : ICommand
{
	Identifier FeatureClassName
	{
		get;
		set;
	}


	void SetFeatureClassName(string value);

	Filter.Filter Filter
	{
		get;
		set;
	}


	void SetFilter(string value);
}
}
