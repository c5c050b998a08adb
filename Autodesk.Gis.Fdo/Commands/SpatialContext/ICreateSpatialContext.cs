/*
 * Spatial context creation settings: name and description, a coordinate system by name and as WKT,
 * an extent type, an extent as a byte array, XY and Z tolerances, and a one-byte UpdateExisting
 * flag, followed by a void Execute.
 */
using System.Runtime.InteropServices;
using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Commands.SpatialContext;
using Autodesk.Gis.Fdo.Connections;

namespace Autodesk.Gis.Fdo.Commands.SpatialContext
{
public interface ICreateSpatialContext : ICommand
{
	string Name
	{
		get;
		set;
	}


	string Description
	{
		get;
		set;
	}


	string CoordinateSystem
	{
		get;
		set;
	}


	string CoordinateSystemWkt
	{
		get;
		set;
	}


	SpatialContextExtentType ExtentType
	{
		get;
		set;
	}


	byte[] Extent
	{
		get;
		set;
	}


	double XYTolerance
	{
		get;
		set;
	}


	double ZTolerance
	{
		get;
		set;
	}


	bool UpdateExisting
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get;
		[param: MarshalAs(UnmanagedType.U1)]
		set;
	}


	void Execute();
}
}
