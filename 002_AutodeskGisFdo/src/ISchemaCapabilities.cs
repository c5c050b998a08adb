using Autodesk.Gis.Common.IO;
using Autodesk.Gis.Common.IO.Serialization;
using Autodesk.Gis.Common.Xml;

namespace Autodesk.Gis.Fdo
{
}
