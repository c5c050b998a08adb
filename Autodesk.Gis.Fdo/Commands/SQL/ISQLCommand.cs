/*
 * Command that holds SQL text and runs either through ExecuteNonQuery, which returns an int, or
 * through ExecuteReader, which returns a reader.
 */
using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Commands.SQL;

namespace Autodesk.Gis.Fdo.Commands.SQL
{
public interface ISQLCommand : ICommand
{
	string SQLStatement
	{
		get;
		set;
	}


	int ExecuteNonQuery();

	ISQLDataReader ExecuteReader();
}
}
