using Autodesk.Gis.Common.IO;
using Autodesk.Gis.Common.Xml;
using Autodesk.Gis.Common.IO.Serialization;

namespace Autodesk.Gis.Fdo
{
}
