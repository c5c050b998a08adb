/*
 * Disposable reader over SQL results. Columns are found by count, by name at an index, and by
 * column and property type by name. Values are read by column name through typed getters like the
 * feature reader's, without a raster getter, and IsNull tests a column by name. Every bool result
 * here is marshaled as a one-byte U1 value.
 */
using Autodesk.Gis.Fdo.Expression;
using Autodesk.Gis.Fdo.Schema;
using System.Runtime.InteropServices;
using System;
using Autodesk.Gis.Common;
using Autodesk.Gis.Fdo.Commands.SQL;

namespace Autodesk.Gis.Fdo.Commands.SQL
{
public interface ISQLDataReader : System.IDisposable
{
	int GetColumnCount();

	string GetColumnName(int index);

	DataType GetColumnType(string name);

	PropertyType GetPropertyType(string name);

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

	[return: MarshalAs(UnmanagedType.U1)]
	bool ReadNext();

	void Close();
}
}
