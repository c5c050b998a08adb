using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Fdo
{
}
