
namespace Autodesk.Gis.Fdo.Commands
{
}
