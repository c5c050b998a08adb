/*
 * Defines twelve data types numbered 0 to 11; Boolean is 0 and so the default, and
 * IRasterPropertyDictionary.get_PropertyDataType returns one of these.
 */
namespace Autodesk.Gis.Fdo.Schema
{
    public enum DataType
    {
        DataType_CLOB = 11,
        DataType_BLOB = 10,
        DataType_String = 9,
        DataType_Single = 8,
        DataType_Int64 = 7,
        DataType_Int32 = 6,
        DataType_Int16 = 5,
        DataType_Double = 4,
        DataType_Decimal = 3,
        DataType_DateTime = 2,
        DataType_Byte = 1,
        DataType_Boolean = 0
    }
}
