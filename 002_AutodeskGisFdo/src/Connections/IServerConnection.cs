using Autodesk.Gis.Utils.Diagnostics;
using Autodesk.Gis.Utils.FileIO;
using Autodesk.Gis.Runtime;
using Autodesk.Gis.Utility.IO;
using Autodesk.Gis.Utility.Collections.Generic;
using Autodesk.Gis.Utility.Collections;
using Autodesk.Gis.Utility.Reflection;

namespace Autodesk.Gis.Fdo.Connections
{
}
