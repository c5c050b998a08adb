/*
 * Managed wrappers for native expression objects. Each class passes an unmanaged pointer and an
 * autoDelete flag to the Disposable base. It then reinterprets that pointer as its own native type
 * through a GetImpObj that hides its parent's. The class tree runs from Expression down through
 * ValueExpression, LiteralValue and DataValue to the typed values, whose explicit operators read
 * the native object through NativeMethods. DataValueCollection adapts a native collection to IList
 * by forwarding each call to NativeMethods, and ExpressionCollection exposes only a count and an
 * indexer over another native collection.
 */
using System;
namespace Autodesk.Gis.Fdo.Expression
{
	/// <summary>
	/// Root of the expression wrappers; it adds nothing to Disposable and has no GetImpObj of its
	/// own, so it carries only the pointer and the ownership flag.
	/// </summary>
	public class Expression : Autodesk.Gis.Runtime.Disposable
	{
		/// <summary>
		/// autoDelete tells the base whether this wrapper owns the native object; the collection
		/// indexers in this file pass true for each item they wrap.
		/// </summary>
		public Expression (System.IntPtr unmanaged, bool autoDelete) : base(unmanaged,autoDelete){}
	}
	public class Identifier : Autodesk.Gis.Fdo.Expression.Expression
	{
		public Identifier (System.IntPtr unmanaged, bool autoDelete) : base(unmanaged,autoDelete){}
		/// <summary>
		/// Casts the stored pointer to the native identifier type with no check, so the result is
		/// only as right as the pointer the wrapper was built with. Each subclass declares its own
		/// GetImpObj that hides this one, so which version runs depends on the static type of the
		/// reference.
		/// </summary>
		internal unsafe FdoIdentifier *GetImpObj() { unsafe{ return (FdoIdentifier*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		/// <summary>
		/// Suppresses finalization before disposing, so the finalizer no longer runs for this
		/// wrapper; every class below repeats the same pair of calls.
		/// </summary>
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public class BinaryExpression : Autodesk.Gis.Fdo.Expression.Expression
	{
		public BinaryExpression (System.IntPtr unmanaged, bool autoDelete) : base(unmanaged,autoDelete){}
		internal unsafe FdoBinaryExpression *GetImpObj() { unsafe{ return (FdoBinaryExpression*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public class ValueExpression : Autodesk.Gis.Fdo.Expression.Expression
	{
		public ValueExpression (System.IntPtr unmanaged, bool autoDelete) : base(unmanaged,autoDelete){}
		internal unsafe FdoValueExpression *GetImpObj() { unsafe{ return (FdoValueExpression*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public class UnaryExpression : Autodesk.Gis.Fdo.Expression.Expression
	{
		public UnaryExpression (System.IntPtr unmanaged, bool autoDelete) : base(unmanaged,autoDelete){}
		internal unsafe FdoUnaryExpression *GetImpObj() { unsafe{ return (FdoUnaryExpression*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public class LiteralValue : Autodesk.Gis.Fdo.Expression.ValueExpression
	{
		public LiteralValue (System.IntPtr unmanaged, bool autoDelete) : base(unmanaged,autoDelete){}
		internal unsafe FdoLiteralValue *GetImpObj() { unsafe{ return (FdoLiteralValue*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public class DataValue : Autodesk.Gis.Fdo.Expression.LiteralValue
	{
		public DataValue (System.IntPtr unmanaged, bool autoDelete) : base(unmanaged,autoDelete){}
		internal unsafe FdoDataValue *GetImpObj() { unsafe{ return (FdoDataValue*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public class LOBValue : Autodesk.Gis.Fdo.Expression.DataValue
	{
		/// <summary>
		/// Copies the native binary data into a new managed array, then gives up the reference it
		/// was handed. For a 4-byte value, m_iCount is 4 and the loop copies indices 0 to 3. A
		/// reference count of 1 then falls to 0, which frees the native array, so the result never
		/// points into native memory.
		/// </summary>
		public static explicit operator byte [](LOBValue value)
		{
			byte [] ret = null;
			unsafe
			{
                // value is typed LOBValue here, so the LOBValue GetImpObj is used even when the
                // object is a BLOBValue or CLOBValue; a null value throws NullReferenceException
                // at this call.
                MgGisRawTypes.MgByteArray* pBytes = NativeMethods.AppGetBinaryData(value.GetImpObj());
				// An m_iCount of zero yields an empty array and the loop body never runs.
				ret = new byte[pBytes->m_iCount];
				int i = 0;
				while (i < pBytes->m_iCount)
				{
					ret[i] = ((byte*)pBytes->m_pData)[i];
					i++;
				}
				// The reference is dropped only after the copy, because freeing first would leave
				// the loop reading released memory.
				pBytes->m_iRefCount--;
				if(pBytes->m_iRefCount == 0)
				{
					NativeMethods.FdoArrayFreeInt8((MgGisRawTypes.MgArray*)pBytes);
				}
			}
			return ret;
		}
		public LOBValue (System.IntPtr unmanaged, bool autoDelete) : base(unmanaged,autoDelete){}
		internal unsafe FdoLOBValue *GetImpObj() { unsafe{ return (FdoLOBValue*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public class BLOBValue : Autodesk.Gis.Fdo.Expression.LOBValue
	{
		public BLOBValue (System.IntPtr unmanaged, bool autoDelete) : base(unmanaged,autoDelete){}
		internal unsafe FdoBLOBValue *GetImpObj() { unsafe{ return (FdoBLOBValue*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public class BooleanValue : Autodesk.Gis.Fdo.Expression.DataValue
	{
		public static explicit operator bool (BooleanValue value)
		{
			// Any nonzero native result maps to true and only 0 maps to false.
			unsafe { return 0 != NativeMethods.ExpGetBoolVal(value.GetImpObj());}
		}
		public BooleanValue (System.IntPtr unmanaged, bool autoDelete) : base(unmanaged,autoDelete){}
		internal unsafe FdoBooleanValue *GetImpObj() { unsafe{ return (FdoBooleanValue*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public class ByteValue : Autodesk.Gis.Fdo.Expression.DataValue
	{
		public static explicit operator byte (ByteValue value)
		{
			unsafe { return NativeMethods.ExpGetByteVal(value.GetImpObj());}
		}
		public ByteValue (System.IntPtr unmanaged, bool autoDelete) : base(unmanaged,autoDelete){}
		internal unsafe FdoByteValue *GetImpObj() { unsafe{ return (FdoByteValue*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public class CLOBValue : Autodesk.Gis.Fdo.Expression.LOBValue
	{
		public CLOBValue (System.IntPtr unmanaged, bool autoDelete) : base(unmanaged,autoDelete){}
		internal unsafe FdoCLOBValue *GetImpObj() { unsafe{ return (FdoCLOBValue*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public class ComputedIdentifier : Autodesk.Gis.Fdo.Expression.Identifier
	{
		public ComputedIdentifier (System.IntPtr unmanaged, bool autoDelete) : base(unmanaged,autoDelete){}
		internal unsafe FdoComputedIdentifier *GetImpObj() { unsafe{ return (FdoComputedIdentifier*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public class DateTimeValue : Autodesk.Gis.Fdo.Expression.DataValue
	{
		public DateTimeValue (System.IntPtr unmanaged, bool autoDelete) : base(unmanaged,autoDelete){}
		internal unsafe FdoDateTimeValue *GetImpObj() { unsafe{ return (FdoDateTimeValue*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public class DecimalValue : Autodesk.Gis.Fdo.Expression.DataValue
	{
		public static explicit operator double (DecimalValue value)
		{
			// The decimal is read through the same double reader that DoubleValue uses, so the
			// result carries double precision.
			unsafe { return NativeMethods.ExpGetDblVal(value.GetImpObj());}
		}
		public DecimalValue (System.IntPtr unmanaged, bool autoDelete) : base(unmanaged,autoDelete){}
		internal unsafe FdoDecimalValue *GetImpObj() { unsafe{ return (FdoDecimalValue*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public class DoubleValue : Autodesk.Gis.Fdo.Expression.DataValue
	{
		public static explicit operator double (DoubleValue value)
		{
			unsafe { return NativeMethods.ExpGetDblVal(value.GetImpObj());}
		}
		public DoubleValue (System.IntPtr unmanaged, bool autoDelete) : base(unmanaged,autoDelete){}
		internal unsafe FdoDoubleValue *GetImpObj() { unsafe{ return (FdoDoubleValue*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public class Function : Autodesk.Gis.Fdo.Expression.Expression
	{
		public Function (System.IntPtr unmanaged, bool autoDelete) : base(unmanaged,autoDelete){}
		internal unsafe FdoFunction *GetImpObj() { unsafe{ return (FdoFunction*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public class GeometryValue : Autodesk.Gis.Fdo.Expression.LiteralValue
	{
		public GeometryValue (System.IntPtr unmanaged, bool autoDelete) : base(unmanaged,autoDelete){}
		internal unsafe FdoGeometryValue *GetImpObj() { unsafe{ return (FdoGeometryValue*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public class Int16Value : Autodesk.Gis.Fdo.Expression.DataValue
	{
		public static explicit operator short (Int16Value value)
		{
			unsafe { return NativeMethods.ExpGetInt16Val(value.GetImpObj());}
		}
		public Int16Value (System.IntPtr unmanaged, bool autoDelete) : base(unmanaged,autoDelete){}
		internal unsafe FdoInt16Value *GetImpObj() { unsafe{ return (FdoInt16Value*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public class Int32Value : Autodesk.Gis.Fdo.Expression.DataValue
	{
		public static explicit operator int (Int32Value value)
		{
			unsafe { return NativeMethods.ExpGetInt32Val(value.GetImpObj());}
		}
		public Int32Value (System.IntPtr unmanaged, bool autoDelete) : base(unmanaged,autoDelete){}
		internal unsafe FdoInt32Value *GetImpObj() { unsafe{ return (FdoInt32Value*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public class Int64Value : Autodesk.Gis.Fdo.Expression.DataValue
	{
		public static explicit operator long (Int64Value value)
		{
			unsafe { return NativeMethods.ExpGetInt64Val(value.GetImpObj());}
		}
		public Int64Value (System.IntPtr unmanaged, bool autoDelete) : base(unmanaged,autoDelete){}
		internal unsafe FdoInt64Value *GetImpObj() { unsafe{ return (FdoInt64Value*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public class Parameter : Autodesk.Gis.Fdo.Expression.ValueExpression
	{
		public Parameter (System.IntPtr unmanaged, bool autoDelete) : base(unmanaged,autoDelete){}
		internal unsafe FdoParameter *GetImpObj() { unsafe{ return (FdoParameter*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public class SingleValue : Autodesk.Gis.Fdo.Expression.DataValue
	{
		public static explicit operator float (SingleValue value)
		{
			unsafe { return NativeMethods.ExpGetSglVal(value.GetImpObj());}
		}
		public SingleValue (System.IntPtr unmanaged, bool autoDelete) : base(unmanaged,autoDelete){}
		internal unsafe FdoSingleValue *GetImpObj() { unsafe{ return (FdoSingleValue*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public class StringValue : Autodesk.Gis.Fdo.Expression.DataValue
	{
		public static explicit operator string (StringValue value)
		{
			// new string copies the characters up to the terminating null, so the managed string
			// stays valid after the native value is released.
			unsafe { return new string(NativeMethods.ExpGetStrVal(value.GetImpObj()));}
		}
		public StringValue (System.IntPtr unmanaged, bool autoDelete) : base(unmanaged,autoDelete){}
		internal unsafe FdoStringValue *GetImpObj() { unsafe{ return (FdoStringValue*)UnmanagedObject.ToPointer();} }
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	public sealed partial class DataValueCollection : Autodesk.Gis.Runtime.Disposable, System.Collections.IList
	{
		internal unsafe FdoDataValueCollection *GetImpObj() { unsafe{ return (FdoDataValueCollection*)UnmanagedObject.ToPointer();} }
		/// <summary>
		/// For Count 3 and an array of length 5, index 2 fills slots 2 to 4. Index 3 would need
		/// slot 5 and throws ArgumentException, as does any array whose rank is not 1.
		/// </summary>
		void System.Collections.ICollection.CopyTo(System.Array array, int index)
		{
			if(array == null) throw new ArgumentNullException();
			if(index < 0) throw new ArgumentOutOfRangeException();
			if(array.Rank == 1 && index <= array.Length && index + Count <= array.Length)
			{
				// Count is read from native code on every pass, and each element goes through the
				// indexer, so each slot gets a fresh owning wrapper.
				for (int i = 0; i < Count; ++i)
				{
					((System.Collections.IList)array)[i + index] = this[i];
				}
			}
			else
				throw new ArgumentException();
		}
		Object System.Collections.ICollection.SyncRoot
		{
			// The collection itself is the lock object; it is not synchronized, so callers
			// lock on it themselves.
			get { return (this); }
		}
		bool System.Collections.ICollection.IsSynchronized
		{
			get { return (false); }
		}
		/// <summary>
		/// Reported as growable, matching the Add, Insert and RemoveAt forwards below.
		/// </summary>
		bool System.Collections.IList.IsFixedSize
		{
			get { return (false); }
		}
		/// <summary>
		/// Reported as writable, matching the indexer setter and the mutating forwards.
		/// </summary>
		bool System.Collections.IList.IsReadOnly
		{
			get { return (false); }
		}
		/// <summary>
		/// The cast throws InvalidCastException for an object that is not a DataValue; a null
		/// passes the cast and reaches native code as IntPtr.Zero. The same holds for each IList
		/// member below.
		/// </summary>
		int System.Collections.IList.Add(Object value)
		{
			return Add((DataValue)value);
		}
		bool System.Collections.IList.Contains(Object value)
		{
			return Contains((DataValue)value);
		}
		int System.Collections.IList.IndexOf(Object value)
		{
			return IndexOf((DataValue)value);
		}
		void System.Collections.IList.Insert(int index, Object value)
		{
			Insert(index, (DataValue)value);
		}
		void System.Collections.IList.Remove(Object value)
		{
			Remove((DataValue)value);
		}
		/// <summary>
		/// The getter returns the typed indexer's new DataValue wrapper; the setter applies the
		/// same cast rule as Add.
		/// </summary>
		Object System.Collections.IList.this[int index]
		{
			get
			{ return this[index]; }
			set
			{ this[index] = (DataValue)value; }
		}
		public DataValueCollection (System.IntPtr unmanaged, bool autoDelete) : base(unmanaged,autoDelete){}
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}
		/// <summary>
		/// Cursor that reads through the collection's indexer with no snapshot or version check, so
		/// items added or removed during enumeration change what later MoveNext calls see.
		/// </summary>
		private class Enumerator : System.Collections.IEnumerator
		{
			/// <summary>
			/// The enumerator does not own the collection; it only keeps a reference for reading
			/// Count and items.
			/// </summary>
			private DataValueCollection m_pCol;
			private int m_nIdx;
			public Enumerator (DataValueCollection elements)
			{
				m_pCol = elements;
				m_nIdx = -1;
			}
			public virtual bool MoveNext ()
			{
				// Pre-incrementing from -1 makes the first call land on 0; for an empty collection
				// the first call returns false.
				return (++m_nIdx < m_pCol.Count);
			}
			public virtual void Reset()
			{
				m_nIdx = -1;
			}
			public virtual Object Current
			{
				// Each read goes through the indexer, so two reads at the same position return two
				// different wrapper objects.
				get { return m_pCol[m_nIdx]; }
			}
		}
		/// <summary>
		/// The argument named size serves as the start offset in array and is checked the same way
		/// as in ICollection.CopyTo; for Count 2 and a length of 4, size may be at most 2.
		/// </summary>
		public void CopyTo(DataValue [] array, int size)
		{
			if(array == null) throw new ArgumentNullException();
			if(size < 0) throw new ArgumentOutOfRangeException();
			if(array.Rank == 1 && size <= array.Length && Count + size <= array.Length)
			{
				for (int i = 0; i < Count; ++i)
				{
					array[i + size] = this[i];
				}
			}
			else
				throw new ArgumentException();
		}
		public int Count
		{
			// Asked of the native collection on every access, never cached, so it reflects changes
			// made by any holder of the same native object.
			get { unsafe { return NativeMethods.Count(GetImpObj()); } }
		}
		public DataValue this[int index]
		{
			// Each read wraps the native item in a new DataValue that owns it (autoDelete true),
			// typed as DataValue whatever kind of value the item holds.
			get { unsafe { return new DataValue(NativeMethods.GetItem<IntPtr>(GetImpObj(), index), true); } }
			// A null value is sent as IntPtr.Zero rather than rejected in managed code; Add,
			// IndexOf and Insert map null the same way.
			set { unsafe { NativeMethods.SetItem(GetImpObj(), index, value == null ? IntPtr.Zero : value.UnmanagedObject); } }
		}
		public int Add(DataValue value)
		{
			// Returns whatever the native Add reports; the IList.Add forward passes this number
			// straight back to its caller.
			unsafe { return NativeMethods.Add(GetImpObj(), value == null ? IntPtr.Zero : value.UnmanagedObject); }
		}
		public bool Contains(DataValue value)
		{
			// Relies on IndexOf returning a negative number for a missing value.
			return IndexOf(value) >= 0;
		}
		public int IndexOf(DataValue value)
		{
			unsafe { return NativeMethods.IndexOf(GetImpObj(), value == null ? IntPtr.Zero : value.UnmanagedObject); }
		}
		public void Insert(int index, DataValue value)
		{
			unsafe { NativeMethods.Insert(GetImpObj(), index, value == null ? IntPtr.Zero : value.UnmanagedObject); }
		}
		public void Remove(DataValue value)
		{
			// The value is looked up first, so removing an absent value does nothing; if it
			// appears more than once, only the position IndexOf reports is removed.
			int index = IndexOf(value);
			if(index >= 0)
				RemoveAt(index);
		}
		public void RemoveAt(int index)
		{
			unsafe { NativeMethods.RemoveAt(GetImpObj(), index); }
		}
		public void Clear()
		{
			unsafe { NativeMethods.Clear(GetImpObj()); }
		}
		#region IDisposable Members
		public void Release() { GC.SuppressFinalize(this); Dispose(); }
		#endregion
	}
	/// <summary>
	/// Native collection of expressions.
	/// </summary>
	public class ExpressionCollection : Autodesk.Gis.Runtime.Disposable
	{
		public ExpressionCollection (System.IntPtr unmanaged, bool autoDelete) : base(unmanaged,autoDelete){}
		/// <summary>
		/// Returns an untyped pointer, unlike the typed wrappers, which the generic NativeMethods
		/// calls accept directly.
		/// </summary>
		internal unsafe void *GetImpObj() { unsafe{ return UnmanagedObject.ToPointer();} }
		public int Count
		{
			get { unsafe { return NativeMethods.Count(GetImpObj()); } }
		}
		public Expression this[int index]
		{
			// Each read wraps the item as a plain Expression that owns it, so Identifier and other
			// subclass members are not reachable from the result.
			get { unsafe { return new Expression(NativeMethods.GetItem<IntPtr>(GetImpObj(), index), true); } }
			// A null value is sent to native code as IntPtr.Zero.
			set { unsafe { NativeMethods.SetItem(GetImpObj(), index, value == null ? IntPtr.Zero : value.UnmanagedObject); } }
		}
	}
}
