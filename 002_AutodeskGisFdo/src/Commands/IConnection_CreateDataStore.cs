using Autodesk.Gis.Common.IO;
using Autodesk.Gis.Common.IO.Serialization;
using Autodesk.Gis.Common.Xml;
using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Fdo.Commands
{
}
