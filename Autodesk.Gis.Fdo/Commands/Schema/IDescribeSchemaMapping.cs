/*
 * A command interface whose Execute returns a collection of physical schema mappings, shaped by
 * SchemaName and IncludeDefaults, which are set beforehand.
 */
using System.Runtime.InteropServices;
using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Commands.Schema;

namespace Autodesk.Gis.Fdo.Commands.Schema
{
public interface IDescribeSchemaMapping : ICommand
{
	string SchemaName
	{
		get;
		set;
	}


	/// <summary>
	/// IncludeDefaults is a one-byte marshalled boolean.
	/// </summary>
	bool IncludeDefaults
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get;
		[param: MarshalAs(UnmanagedType.U1)]
		set;
	}


	PhysicalSchemaMappingCollection Execute();
}
}
