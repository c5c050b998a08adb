using System;
using System.Collections;
using System.Reflection;
using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Geometry
{
	/// <summary>
	///      <para>Autodesk.Gis.Geometry.CurvePolygonCollection wraps an unmanaged GisCurvePolygonCollection instance, which is a strongly typed container of ICurvePolygon instances.</para>
	/// </summary>
	public sealed partial class CurvePolygonCollection : Disposable, IList
	{
		/// <summary>
		/// Autodesk.Gis.Geometry.CurvePolygonCollection.Enumerator for IEnumerator
		/// </summary>
		/// <param> col: Autodesk.Gis.Geometry.CurvePolygonCollection </param>
		/// <returns>
		///      none
		/// </returns>
		private class Enumerator : IEnumerator
		{
			/// <summary>
			/// Count is read live from the collection, so modifying it during enumeration shifts
			/// the end point.
			/// </summary>
			private CurvePolygonCollection m_pCol;
			private int m_nIdx;

			public Enumerator(CurvePolygonCollection col)
			{
				m_pCol = col;
				// The starting position of -1 means the first MoveNext lands on index 0.
				m_nIdx = -1;
			}

			public virtual bool MoveNext()
			{
				m_nIdx++;

				return (m_nIdx < m_pCol.Count);
			}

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
		///      <para> Constructs a managed Autodesk.Gis.Geometry.CurvePolygonCollection object based on a unmanaged Autodesk.Gis.Geometry.CurvePolygonCollection instance.</para>
		/// </summary>
		/// <param name="unmanaged"> The pointer to the unmanaged Autodesk.Gis.Geometry.CurvePolygonCollection instance.</param>
		/// <param name="autoDelete"> An option for setting the delete responsibility. true for managed code to delete the unamaged Autodesk.Gis.Geometry.CurvePolygonCollection instance being wrapped; false otherwise.</param>
		/// <returns>
		///      <para>none</para>
		/// </returns>
		public CurvePolygonCollection(System.IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
		{
		}


		/// <summary>
		///      <para>Gets the unmanaged implementation object.</para>
		/// </summary>
		/// <returns>
		///      <para>Returns the pointer to the unmanaged GisCurvePolygonCollection instance.</para>
		/// </returns>
		unsafe internal GisCurvePolygonCollection* GetImpObj()
		{
			// The pointer is valid only while this collection holds its native container.
			return (GisCurvePolygonCollection*) base.UnmanagedObject.ToPointer();
		}

		public int Count
		{
			get { unsafe { return NativeMethods.Count(GetImpObj()); } }
		}

		public int Add(ICurvePolygon value)
		{
			unsafe { return NativeMethods.Add(GetImpObj(), value == null ? IntPtr.Zero : ((Disposable)value).UnmanagedObject); }
		}

		public bool Contains(ICurvePolygon value)
		{
			return IndexOf(value) >= 0;
		}

		public int IndexOf(ICurvePolygon value)
		{
			unsafe { return NativeMethods.IndexOf(GetImpObj(), value == null ? IntPtr.Zero : ((Disposable)value).UnmanagedObject); }
		}

		public void Insert(int index, ICurvePolygon value)
		{
			unsafe { NativeMethods.Insert(GetImpObj(), index, value == null ? IntPtr.Zero : ((Disposable)value).UnmanagedObject); }
		}

		public void Remove(ICurvePolygon value)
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
		///      <para>The Autodesk.Gis.Geometry.CurvePolygonCollection.ICollection.CopyTo method copies the elements of a Autodesk.Gis.Geometry.CurvePolygonCollection to an array.</para>
		/// </summary>
		/// <param name="array"> The destination array into which elements from the collection are copied.</param>
		/// <param name="index"> The zero based index in the array where the copying starts.</param>
		/// <returns>
		///      Nothing
		/// </returns>
		void ICollection.CopyTo(Array array, int index)
		{
			// A null array is rejected first.
			if (null == array) throw new ArgumentNullException();

			if (0 > index) throw new ArgumentOutOfRangeException();

			// The array must be one-dimensional, with room for Count elements from the start.
			// With Count 1 and Length 1, index 0 works and index 1 throws. An empty
			// collection copied at index == Length copies nothing.
			if (1 == array.Rank && index <= array.Length && index+Count <= array.Length) 
			{
				int i = 0;
				// This prevents the do-while from reading element 0 when the collection is empty.
				if (0 < Count)
				{
					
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
			// A value that is not ICurvePolygon throws InvalidCastException, while null passes
			// through.
			return Add((ICurvePolygon)value);
		}

		bool IList.Contains(object value)
		{
			return Contains((ICurvePolygon) value);
		}

		int IList.IndexOf(object value)
		{
			return IndexOf((ICurvePolygon) value);
		}

		void IList.Insert(int index, object value)
		{
			Insert(index, (ICurvePolygon) value);
		}

		void IList.Remove(object value)
		{
			Remove((ICurvePolygon) value);
		}

		object IList.this[int index]
		{
			get 
			{
				return this[index];
			}
			set 
			{
				this[index] = (ICurvePolygon)value;
			}
		}

		/// <summary>
		///      <para> Gets an IEnumerator instance to iterate the Autodesk.Gis.Geometry.CurvePolygonCollection's elements.</para>
		/// </summary>
		/// <returns>
		///      Returns the IEnumerator instance for this CurvePolygonCollection container.
		/// </returns>
		public IEnumerator GetEnumerator()
		{
			// Each call returns a new enumerator positioned before the first element.
			return new Enumerator(this);
		}

		/// <summary>
		///      <para>The Autodesk.Gis.Geometry.CurvePolygonCollection.CopyTo() method copies the elements of strongly typed container.</para>
		/// </summary>
		/// <param name="array"> A Array of object that is the destination of the elements copied from the current List<>.</param>
		/// <param name="startAt">the zero based index in the array where the copying starts.</param>
		/// <returns>
		///      <para>*</para>
		/// </returns>
		public void CopyTo(ICurvePolygon[] array, int startAt)
		{
			if (null == array) throw new ArgumentNullException();

			if (0 > startAt) throw new ArgumentOutOfRangeException();

			// These are the same bounds as the untyped CopyTo.
			if (1 == array.Rank && startAt <= array.Length && Count + startAt <= array.Length) 
			{
				int i = 0;
				// This guard skips the do-while's forced first pass for an empty collection.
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
		///      <para>Gets or sets the Autodesk.Gis.Geometry.CurvePolygonCollection's element value by index as indexer.</para>
		/// </summary>
		public ICurvePolygon this[int index]
		{
			get { unsafe { return ObjectFactory.CreateICurvePolygon(NativeMethods.GetItem<IntPtr>(GetImpObj(), index), true); } }
			set { unsafe { NativeMethods.SetItem(GetImpObj(), index, value == null ? IntPtr.Zero : ((Disposable)value).UnmanagedObject); } }
		}
		
		/// <summary>
		/// Releases the native container immediately through the finalizer, and prevents the
		/// collector from repeating it.
		/// </summary>
		public void ReleaseCurvePolygonCollection()
		{
			System.GC.SuppressFinalize(this);
			// The reflection call dispatches to the most derived finalizer.
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}
	};
}
