/*
 * Command with a settable SchemaName whose Execute returns a FeatureSchemaCollection.
 */
using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Commands.Schema;
using Autodesk.Gis.Fdo.Schema;

namespace Autodesk.Gis.Fdo.Commands.Schema
{
public interface IDescribeSchema : ICommand
{
	string SchemaName
	{
		get;
		set;
	}


	Autodesk.Gis.Fdo.Schema.FeatureSchemaCollection Execute();
}
}
