/*
 * Lists the ways a class may map to tables; Default is 0, the zero value.
 */
namespace Autodesk.Gis.Fdo.Providers.Rdbms.Override
{
    public enum OvTableMappingType
    {
        OvTableMappingType_Default,
        OvTableMappingType_ClassTable,
        OvTableMappingType_ConcreteTable,
        OvTableMappingType_BaseTable
    }
}
