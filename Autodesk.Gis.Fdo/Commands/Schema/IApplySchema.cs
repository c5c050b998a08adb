/*
 * Schema apply command that holds a feature schema, a physical mapping and a one-byte IgnoreStates
 * flag, all settable, with a void Execute.
 */
using Autodesk.Gis.Fdo.Schema;
using System.Runtime.InteropServices;
using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Commands.Schema;

namespace Autodesk.Gis.Fdo.Commands.Schema
{
public interface IApplySchema : ICommand
{
	Autodesk.Gis.Fdo.Schema.FeatureSchema FeatureSchema
	{
		get;
		set;
	}


	PhysicalSchemaMapping PhysicalMapping
	{
		get;
		set;
	}


	bool IgnoreStates
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get;
		[param: MarshalAs(UnmanagedType.U1)]
		set;
	}


	void Execute();
}
}
