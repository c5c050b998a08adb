/*
 * Base disposable reader with typed getters keyed by property name, covering scalars, dates,
 * strings, LOBs, geometry bytes and rasters. IsNull tests a property by name, and ReadNext and
 * Close drive the row cursor. Every bool result here is marshaled as a one-byte U1 value.
 */
using System.Runtime.InteropServices;
using Autodesk.Gis.Fdo.Expression;
using System;
using Autodesk.Gis.Fdo.Commands.Feature;
using Autodesk.Gis.Common;
using Autodesk.Gis.Fdo.Raster;

namespace Autodesk.Gis.Fdo.Commands.Feature
{
public interface IReader : System.IDisposable
{
	[return: MarshalAs(UnmanagedType.U1)]
	bool GetBoolean(string name);

	byte GetByte(string name);

	DateTime GetDateTime(string name);

	double GetDouble(string name);

	short GetInt16(string name);

	int GetInt32(string name);

	long GetInt64(string name);

	float GetSingle(string name);

	string GetString(string name);

	LOBValue GetLOB(string name);

	IStreamReader GetLOBStreamReader(string name);

	[return: MarshalAs(UnmanagedType.U1)]
	bool IsNull(string name);

	byte[] GetGeometry(string name);

	Autodesk.Gis.Fdo.Raster.IRaster GetRaster(string name);

	[return: MarshalAs(UnmanagedType.U1)]
	bool ReadNext();

	void Close();
}
}
