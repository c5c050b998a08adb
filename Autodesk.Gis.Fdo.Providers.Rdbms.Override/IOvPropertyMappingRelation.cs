/*
 * Declares a property mapping that can create an internal class and expose it.
 */
namespace Autodesk.Gis.Fdo.Providers.Rdbms.Override
{
    public interface IOvPropertyMappingRelation : IOvPropertyMappingDefinition
    {
        OvClassDefinition CreateInternalClass(bool attach);

        OvClassDefinition InternalClass { get; }
    }
}
