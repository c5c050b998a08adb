/*
 * Declares a property override whose owning element mapping can be assigned.
 */
namespace Autodesk.Gis.Fdo.Providers.Rdbms.Override
{
    using Autodesk.Gis.Fdo.Commands.Schema;

    public interface IOvPropertyDefinition : IPhysicalPropertyMapping
    {
        PhysicalElementMapping Parent { set; }
    }
}
