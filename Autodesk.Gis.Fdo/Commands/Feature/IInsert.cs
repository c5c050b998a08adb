/*
 * Insert command that derives from ICommand, not IFeatureCommand, so it declares its own
 * FeatureClassName members; Execute returns an IFeatureReader.
 */
using Autodesk.Gis.Fdo.Expression;
using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Commands.Feature;

namespace Autodesk.Gis.Fdo.Commands.Feature
{
public interface IInsert : ICommand
{
	Identifier FeatureClassName
	{
		get;
		set;
	}


	void SetFeatureClassName(string value);

	PropertyValueCollection PropertyValues
	{
		get;
	}

	BatchParameterValueCollection BatchParameterValues
	{
		get;
	}

	IFeatureReader Execute();
}
}
