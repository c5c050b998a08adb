/*
 * Two wrappers turn SQL work into named calls on native objects. ISQLCommandImp stores the
 * statement text on the native command through SQLStatement. It then runs the statement either
 * with ExecuteNonQuery, which returns the native int result, or with ExecuteReader, which hands
 * back the native reader handle wrapped by ObjectFactory. ISQLDataReaderImp reads the current row
 * column by column, addressed by column name. Each member passes its own name as a string to
 * NativeMethods, and neither class keeps managed state beyond the handle.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Gis.Runtime;
using Autodesk.Gis.Fdo.Expression;
using Autodesk.Gis.Fdo.Schema;

namespace Autodesk.Gis.Fdo.Commands.SQL
{
	/// <summary>
	/// Runs an SQL statement on the data store, without a result or with a reader of rows.
	/// </summary>
	internal class ISQLCommandImp : ICommandImp, ISQLCommand
	{
		#region ISQLCommand METHODS
		public string SQLStatement
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "SQLStatement"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "SQLStatement", value); } }
		}

		/// <summary>
		/// The call carries no arguments, so the statement must be set through SQLStatement before
		/// it.
		/// </summary>
		public int ExecuteNonQuery()
		{
			unsafe { return NativeMethods.Call<int>(GetImpObj(), "ExecuteNonQuery"); }
		}

		public ISQLDataReader ExecuteReader()
		{
			// Each call yields a separate reader wrapper built with autoDelete true, so every
			// reader returned should be disposed by its caller.
			unsafe { return ObjectFactory.CreateISQLDataReader(NativeMethods.Call<IntPtr>(GetImpObj(), "ExecuteReader"), true); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native SQL command. Ownership follows autoDelete.
		/// </summary>
		internal ISQLCommandImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		#endregion //INTERNAL FUNCTION
	}


	/// <summary>
	/// Reads the rows that an SQL statement returned, one per ReadNext.
	/// </summary>
	internal class ISQLDataReaderImp : Disposable, ISQLDataReader
	{
		#region ISQLDataReader METHODS
		public int GetColumnCount()
		{
			unsafe { return NativeMethods.Call<int>(GetImpObj(), "GetColumnCount"); }
		}

		/// <summary>
		/// Only this method takes a column position; all other getters take a column name, so
		/// GetColumnCount and GetColumnName are how callers find the names to pass.
		/// </summary>
		public string GetColumnName(int index)
		{
			unsafe { return NativeMethods.Call<string>(GetImpObj(), "GetColumnName", index); }
		}

		public DataType GetColumnType(string name)
		{
			unsafe { return NativeMethods.Call<DataType>(GetImpObj(), "GetColumnType", name); }
		}

		public PropertyType GetPropertyType(string name)
		{
			unsafe { return NativeMethods.Call<PropertyType>(GetImpObj(), "GetPropertyType", name); }
		}

		/// <summary>
		/// The typed getters read the named column of the current row. Nothing here checks the
		/// requested type against GetColumnType before the native call is made.
		/// </summary>
		public bool GetBoolean(string name)
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "GetBoolean", name); }
		}

		public byte GetByte(string name)
		{
			unsafe { return NativeMethods.Call<byte>(GetImpObj(), "GetByte", name); }
		}

		public DateTime GetDateTime(string name)
		{
			unsafe { return NativeMethods.Call<DateTime>(GetImpObj(), "GetDateTime", name); }
		}

		public double GetDouble(string name)
		{
			unsafe { return NativeMethods.Call<double>(GetImpObj(), "GetDouble", name); }
		}

		public short GetInt16(string name)
		{
			unsafe { return NativeMethods.Call<short>(GetImpObj(), "GetInt16", name); }
		}

		public int GetInt32(string name)
		{
			unsafe { return NativeMethods.Call<int>(GetImpObj(), "GetInt32", name); }
		}

		public long GetInt64(string name)
		{
			unsafe { return NativeMethods.Call<long>(GetImpObj(), "GetInt64", name); }
		}

		public float GetSingle(string name)
		{
			unsafe { return NativeMethods.Call<float>(GetImpObj(), "GetSingle", name); }
		}

		public string GetString(string name)
		{
			unsafe { return NativeMethods.Call<string>(GetImpObj(), "GetString", name); }
		}

		public LOBValue GetLOB(string name)
		{
			// Unlike the scalar getters, LOB values and LOB stream readers come back as handles,
			// and each call builds a new wrapper with autoDelete true.
			unsafe { return new LOBValue(NativeMethods.Call<IntPtr>(GetImpObj(), "GetLOB", name), true); }
		}

		public Autodesk.Gis.Common.IStreamReader GetLOBStreamReader(string name)
		{
			unsafe { return new Autodesk.Gis.Common.IStreamReaderImp(NativeMethods.Call<IntPtr>(GetImpObj(), "GetLOBStreamReader", name), true); }
		}

		/// <summary>
		/// Nothing in the typed getters guards against a null column, so this is the check to make
		/// before reading one.
		/// </summary>
		public bool IsNull(string name)
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "IsNull", name); }
		}

		/// <summary>
		/// Geometry comes back as a managed byte array rather than a wrapper, so there is nothing
		/// to dispose for it.
		/// </summary>
		public byte[] GetGeometry(string name)
		{
			unsafe { return NativeMethods.Call<byte[]>(GetImpObj(), "GetGeometry", name); }
		}

		/// <summary>
		/// Drives the read loop: call it before the first getter and stop when it returns false.
		/// </summary>
		public bool ReadNext()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "ReadNext"); }
		}

		/// <summary>
		/// Only forwards a native call; it does not dispose this wrapper, so Dispose is still
		/// needed afterwards.
		/// </summary>
		public void Close()
		{
			unsafe { NativeMethods.Call(GetImpObj(), "Close"); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native SQL data reader. Ownership follows autoDelete.
		/// </summary>
		internal ISQLDataReaderImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		/// <summary>
		/// Exposes the held handle as a raw pointer for the NativeMethods calls in this class.
		/// </summary>
		internal unsafe void* GetImpObj()
		{
			return UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
	}
}
