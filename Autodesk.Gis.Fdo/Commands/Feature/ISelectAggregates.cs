/*
 * Aggregate select that returns an IDataReader rather than a feature reader. It has a one-byte
 * Distinct flag, a get-only Grouping collection and a settable GroupingFilter.
 */
using Autodesk.Gis.Fdo.Expression;
using Autodesk.Gis.Fdo.Filter;
using System.Runtime.InteropServices;
using Autodesk.Gis.Fdo.Commands.Feature;

namespace Autodesk.Gis.Fdo.Commands.Feature
{
public interface ISelectAggregates : IBaseSelect
{
	IDataReader Execute();

	bool Distinct
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get;
		[param: MarshalAs(UnmanagedType.U1)]
		set;
	}


	IdentifierCollection Grouping
	{
		get;
	}

	Autodesk.Gis.Fdo.Filter.Filter GroupingFilter
	{
		get;
		set;
	}
}
}
