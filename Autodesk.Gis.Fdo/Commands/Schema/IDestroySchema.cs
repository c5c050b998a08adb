/*
 * Command that names a schema through SchemaName, with a void Execute.
 */
using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Commands.Schema;
using Autodesk.Gis.Fdo.Schema;

namespace Autodesk.Gis.Fdo.Commands.Schema
{
public interface IDestroySchema : ICommand
{
	string SchemaName
	{
		get;
		set;
	}


	void Execute();
}
}
