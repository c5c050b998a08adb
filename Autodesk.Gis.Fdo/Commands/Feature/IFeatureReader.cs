/*
 * Feature reader that adds the class definition, depth, geometry bytes, and nested feature readers
 * by property name.
 */
using Autodesk.Gis.Fdo.Schema;
using Autodesk.Gis.Fdo.Commands.Feature;

namespace Autodesk.Gis.Fdo.Commands.Feature
{
public interface IFeatureReader : IReader
{
	ClassDefinition GetClassDefinition();

	int GetDepth();

	byte[] GetGeometry(string name);

	IFeatureReader GetFeatureObject(string propertyName);
}
}
