using Autodesk.Gis.Runtime;
using Autodesk.Gis.Util;

namespace Autodesk.Gis.Fdo.Connections
{
}
