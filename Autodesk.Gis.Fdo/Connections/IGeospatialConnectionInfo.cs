
namespace Autodesk.Gis.Fdo.Connections
{
}
