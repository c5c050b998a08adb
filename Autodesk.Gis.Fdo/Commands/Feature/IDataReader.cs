/*
 * Reader that adds property discovery: a count, a name by index, and the data and property types
 * by name.
 */
using Autodesk.Gis.Fdo.Schema;
using Autodesk.Gis.Fdo.Commands.Feature;
using Autodesk.Gis.Fdo.Expression;

namespace Autodesk.Gis.Fdo.Commands.Feature
{
public interface IDataReader : IReader
{
	int GetPropertyCount();

	string GetPropertyName(int index);

	DataType GetDataType(string name);

	PropertyType GetPropertyType(string name);
}
}
