using System;
using System.Collections;
using System.Reflection;
using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Geometry
{
	/// <summary>
	///      <para>Autodesk.Gis.Geometry.CurveSegmentCollection wraps an unmanaged GisCurveSegmentCollection instance, which is a strongly typed container of ICurveSegmentAbstract instances.</para>
	/// </summary>
	public sealed partial class CurveSegmentCollection : Disposable, IList
	{
		/// <summary>
		/// Autodesk.Gis.Geometry.CurveSegmentCollection.Enumerator for IEnumerator
		/// </summary>
		/// <param> col: Autodesk.Gis.Geometry.CurveSegmentCollection </param>
		/// <returns>
		///      none
		/// </returns>
		private class Enumerator : IEnumerator
		{
			/// <summary>
			/// The enumerator reads Count from the live collection, so items added or removed
			/// during enumeration change where it stops.
			/// </summary>
			private CurveSegmentCollection m_pCol;
			private int m_nIdx;

			public Enumerator(CurveSegmentCollection col)
			{
				m_pCol = col;
				// The position starts one before the first element, so the first MoveNext lands on
				// index 0.
				m_nIdx = -1;
			}

			public virtual bool MoveNext()
			{
				// The index keeps growing on repeated calls past the end, and MoveNext keeps
				// returning false.
				m_nIdx++;

				return (m_nIdx < m_pCol.Count);
			}

			/// <summary>
			/// Resetting to -1 restarts the enumeration from the first element.
			/// </summary>
			public virtual void Reset()
			{
				m_nIdx = -1;
			}

			public virtual object Current
			{
				get { return m_pCol[m_nIdx]; }
			}
		};

		/// <summary>
		///      <para> Constructs a managed Autodesk.Gis.Geometry.CurveSegmentCollection object based on a unmanaged Autodesk.Gis.Geometry.CurveSegmentCollection instance.</para>
		/// </summary>
		/// <param name="unmanaged"> The pointer to the unmanaged Autodesk.Gis.Geometry.CurveSegmentCollection instance.</param>
		/// <param name="autoDelete"> An option for setting the delete responsibility. true for managed code to delete the unamaged Autodesk.Gis.Geometry.CurveSegmentCollection instance being wrapped; false otherwise.</param>
		/// <returns>
		///      <para>none</para>
		/// </returns>
		public CurveSegmentCollection(System.IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
		{
		}


		/// <summary>
		///      <para>Gets the unmanaged implementation object.</para>
		/// </summary>
		/// <returns>
		///      <para>Returns the pointer to the unmanaged GisCurveSegmentCollection instance.</para>
		/// </returns>
		unsafe internal GisCurveSegmentCollection* GetImpObj()
		{
			// The pointer is valid only while this collection still holds its native container.
			return (GisCurveSegmentCollection*) base.UnmanagedObject.ToPointer();
		}

		public int Count
		{
			get { unsafe { return NativeMethods.Count(GetImpObj()); } }
		}

		public int Add(ICurveSegmentAbstract value)
		{
			unsafe { return NativeMethods.Add(GetImpObj(), value == null ? IntPtr.Zero : ((Disposable)value).UnmanagedObject); }
		}

		public bool Contains(ICurveSegmentAbstract value)
		{
			return IndexOf(value) >= 0;
		}

		public int IndexOf(ICurveSegmentAbstract value)
		{
			unsafe { return NativeMethods.IndexOf(GetImpObj(), value == null ? IntPtr.Zero : ((Disposable)value).UnmanagedObject); }
		}

		public void Insert(int index, ICurveSegmentAbstract value)
		{
			unsafe { NativeMethods.Insert(GetImpObj(), index, value == null ? IntPtr.Zero : ((Disposable)value).UnmanagedObject); }
		}

		public void Remove(ICurveSegmentAbstract value)
		{
			int index = IndexOf(value);
			if (index >= 0)
			{
				RemoveAt(index);
			}
		}

		public void RemoveAt(int index)
		{
			unsafe { NativeMethods.RemoveAt(GetImpObj(), index); }
		}

		public void Clear()
		{
			unsafe { NativeMethods.Clear(GetImpObj()); }
		}

		/// <summary>
		///      <para>The Autodesk.Gis.Geometry.CurveSegmentCollection.ICollection.CopyTo method copies the elements of a Autodesk.Gis.Geometry.CurveSegmentCollection to an array.</para>
		/// </summary>
		/// <param name="array"> The destination array into which elements from the collection are copied.</param>
		/// <param name="index"> The zero based index in the array where the copying starts.</param>
		/// <returns>
		///      Nothing
		/// </returns>
		void ICollection.CopyTo(Array array, int index)
		{
			// A null destination is rejected before any element is read.
			if (null == array) throw new ArgumentNullException();

			if (0 > index) throw new ArgumentOutOfRangeException();

			// The array must be one-dimensional, and the start may be at most its Length. For
			// example, with Count 3 and Length 5, index 2 fits, while index 3 throws because 3+3
			// exceeds 5. An empty collection copied at index == Length copies nothing.
			if (1 == array.Rank && index <= array.Length && index+Count <= array.Length) 
			{
				int i = 0;
				// With Count 0 the do-while would still run once, so this guard keeps it from
				// reading element 0.
				if (0 < Count)
				{
					
					// Elements go through IList so that any single-dimension array type accepts
					// them. A mismatched element type surfaces as an exception from the array.
					do 
					{
						((IList)array)[i+index] = this[i];
						i++; 
					} while (i < Count);
				}
			}
			else {
				throw new ArgumentException();
			}
		}

		object ICollection.SyncRoot
		{
			get 
			{
				// The collection itself is the lock object; it is not synchronized, so callers
				// lock on it themselves.
				return this;
			}
		}

		bool ICollection.IsSynchronized
		{
			get 
			{
				return false;
			}
		}

		bool IList.IsFixedSize
		{
			get 
			{
				return false;
			}
		}

		bool IList.IsReadOnly
		{
			get 
			{
				return false;
			}
		}

		int IList.Add(object value)
		{
			// The cast throws InvalidCastException for values that are not ICurveSegmentAbstract.
			// A null value passes the cast unchanged.
			return Add((ICurveSegmentAbstract)value);
		}

		bool IList.Contains(object value)
		{
			return Contains((ICurveSegmentAbstract) value);
		}

		int IList.IndexOf(object value)
		{
			return IndexOf((ICurveSegmentAbstract) value);
		}

		void IList.Insert(int index, object value)
		{
			Insert(index, (ICurveSegmentAbstract) value);
		}

		void IList.Remove(object value)
		{
			Remove((ICurveSegmentAbstract) value);
		}

		object IList.this[int index]
		{
			get 
			{
				return this[index];
			}
			set 
			{
				this[index] = (ICurveSegmentAbstract)value;
			}
		}

		/// <summary>
		///      <para> Gets an IEnumerator instance to iterate the Autodesk.Gis.Geometry.CurveSegmentCollection's elements.</para>
		/// </summary>
		/// <returns>
		///      Returns the IEnumerator instance for this CurveSegmentCollection container.
		/// </returns>
		public IEnumerator GetEnumerator()
		{
			// Each call creates a fresh enumerator positioned before the first element.
			return new Enumerator(this);
		}

		/// <summary>
		///      <para>The Autodesk.Gis.Geometry.CurveSegmentCollection.CopyTo() method copies the elements of strongly typed container.</para>
		/// </summary>
		/// <param name="array"> A Array of object that is the destination of the elements copied from the current List<>.</param>
		/// <param name="startAt">the zero based index in the array where the copying starts.</param>
		/// <returns>
		///      <para>*</para>
		/// </returns>
		public void CopyTo(ICurveSegmentAbstract[] array, int startAt)
		{
			if (null == array) throw new ArgumentNullException();

			if (0 > startAt) throw new ArgumentOutOfRangeException();

			// These are the same bounds as the untyped CopyTo: a one-dimensional array, a start
			// no later than its Length, and room for all Count elements.
			if (1 == array.Rank && startAt <= array.Length && Count + startAt <= array.Length) 
			{
				int i = 0;
				// This guard prevents the single forced pass of the do-while when the collection
				// is empty.
				if (0 < Count)
				{
					
					do 
					{
						array[i+startAt] = this[i];
						i++; 
					} while (i < Count);
				}
			}
			else {
				throw new ArgumentException();
			}
		}

		/// <summary>
		///      <para>Gets or sets the Autodesk.Gis.Geometry.CurveSegmentCollection's element value by index as indexer.</para>
		/// </summary>
		public ICurveSegmentAbstract this[int index]
		{
			get { unsafe { return new ICurveSegmentAbstractImp(NativeMethods.GetItem<IntPtr>(GetImpObj(), index), true); } }
			set { unsafe { NativeMethods.SetItem(GetImpObj(), index, value == null ? IntPtr.Zero : ((Disposable)value).UnmanagedObject); } }
		}
		
		/// <summary>
		/// Releases the native container now through the finalizer, and prevents a second
		/// finalization afterwards.
		/// </summary>
		public void ReleaseCurveSegmentCollection()
		{
			System.GC.SuppressFinalize(this);
			// The reflection call dispatches to the overriding finalizer, not to object's empty
			// one.
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}
	};
}
