
namespace Autodesk.Gis.Fdo
{
}
