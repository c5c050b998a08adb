using System;
using System.Collections;
using System.Reflection;
using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Geometry
{
	/// <summary>
	///      <para>Autodesk.Gis.Geometry.GeometryCollection wraps an unmanaged GisGeometryCollection instance, which is a strongly typed container of IGeometry instances.</para>
	/// </summary>
	public sealed partial class GeometryCollection : Disposable, IList
	{
		/// <summary>
		/// Autodesk.Gis.Geometry.GeometryCollection.Enumerator for IEnumerator
		/// </summary>
		/// <param> col: Autodesk.Gis.Geometry.GeometryCollection </param>
		/// <returns>
		///      none
		/// </returns>
		private class Enumerator : IEnumerator
		{
			/// <summary>
			/// Count is read from the collection on every step, so changes to the collection during
			/// enumeration move the end point.
			/// </summary>
			private GeometryCollection m_pCol;
			private int m_nIdx;

			public Enumerator(GeometryCollection col)
			{
				m_pCol = col;
				// The position starts before the first element, as IEnumerator requires.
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
		///      <para> Constructs a managed Autodesk.Gis.Geometry.GeometryCollection object based on a unmanaged Autodesk.Gis.Geometry.GeometryCollection instance.</para>
		/// </summary>
		/// <param name="unmanaged"> The pointer to the unmanaged Autodesk.Gis.Geometry.GeometryCollection instance.</param>
		/// <param name="autoDelete"> An option for setting the delete responsibility. true for managed code to delete the unamaged Autodesk.Gis.Geometry.GeometryCollection instance being wrapped; false otherwise.</param>
		/// <returns>
		///      <para>none</para>
		/// </returns>
		public GeometryCollection(System.IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
		{
		}


		/// <summary>
		///      <para>Gets the unmanaged implementation object.</para>
		/// </summary>
		/// <returns>
		///      <para>Returns the pointer to the unmanaged GisGeometryCollection instance.</para>
		/// </returns>
		unsafe internal GisGeometryCollection* GetImpObj()
		{
			// The pointer is valid only while this collection holds its native container.
			return (GisGeometryCollection*) base.UnmanagedObject.ToPointer();
		}

		public int Count
		{
			get { unsafe { return NativeMethods.Count(GetImpObj()); } }
		}

		public int Add(IGeometry value)
		{
			unsafe { return NativeMethods.Add(GetImpObj(), value == null ? IntPtr.Zero : ((Disposable)value).UnmanagedObject); }
		}

		public bool Contains(IGeometry value)
		{
			return IndexOf(value) >= 0;
		}

		public int IndexOf(IGeometry value)
		{
			unsafe { return NativeMethods.IndexOf(GetImpObj(), value == null ? IntPtr.Zero : ((Disposable)value).UnmanagedObject); }
		}

		public void Insert(int index, IGeometry value)
		{
			unsafe { NativeMethods.Insert(GetImpObj(), index, value == null ? IntPtr.Zero : ((Disposable)value).UnmanagedObject); }
		}

		public void Remove(IGeometry value)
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
		///      <para>The Autodesk.Gis.Geometry.GeometryCollection.ICollection.CopyTo method copies the elements of a Autodesk.Gis.Geometry.GeometryCollection to an array.</para>
		/// </summary>
		/// <param name="array"> The destination array into which elements from the collection are copied.</param>
		/// <param name="index"> The zero based index in the array where the copying starts.</param>
		/// <returns>
		///      Nothing
		/// </returns>
		void ICollection.CopyTo(Array array, int index)
		{
			// A null array is rejected before any bounds checks.
			if (null == array) throw new ArgumentNullException();

			if (0 > index) throw new ArgumentOutOfRangeException();

			// The array must be one-dimensional, and the start may be at most its Length. Count 2
			// into Length 4 works at index 2 but fails at index 3. An empty collection copies
			// nothing when index equals Length.
			if (1 == array.Rank && index <= array.Length && index+Count <= array.Length) 
			{
				int i = 0;
				// Without this guard the do-while would read element 0 of an empty collection.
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
			// A value that is not IGeometry throws InvalidCastException, while null passes the
			// cast unchanged.
			return Add((IGeometry)value);
		}

		bool IList.Contains(object value)
		{
			return Contains((IGeometry) value);
		}

		int IList.IndexOf(object value)
		{
			return IndexOf((IGeometry) value);
		}

		void IList.Insert(int index, object value)
		{
			Insert(index, (IGeometry) value);
		}

		void IList.Remove(object value)
		{
			Remove((IGeometry) value);
		}

		object IList.this[int index]
		{
			get 
			{
				return this[index];
			}
			set 
			{
				this[index] = (IGeometry)value;
			}
		}

		/// <summary>
		///      <para> Gets an IEnumerator instance to iterate the Autodesk.Gis.Geometry.GeometryCollection's elements.</para>
		/// </summary>
		/// <returns>
		///      Returns the IEnumerator instance for this GeometryCollection container.
		/// </returns>
		public IEnumerator GetEnumerator()
		{
			// Each call returns a new enumerator positioned before the first element.
			return new Enumerator(this);
		}

		/// <summary>
		///      <para>The Autodesk.Gis.Geometry.GeometryCollection.CopyTo() method copies the elements of strongly typed container.</para>
		/// </summary>
		/// <param name="array"> A Array of object that is the destination of the elements copied from the current List<>.</param>
		/// <param name="startAt">the zero based index in the array where the copying starts.</param>
		/// <returns>
		///      <para>*</para>
		/// </returns>
		public void CopyTo(IGeometry[] array, int startAt)
		{
			if (null == array) throw new ArgumentNullException();

			if (0 > startAt) throw new ArgumentOutOfRangeException();

			// These are the same bounds as the untyped CopyTo.
			if (1 == array.Rank && startAt <= array.Length && Count + startAt <= array.Length) 
			{
				int i = 0;
				// This guard skips the do-while's forced first pass when the collection is empty.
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
		///      <para>Gets or sets the Autodesk.Gis.Geometry.GeometryCollection's element value by index as indexer.</para>
		/// </summary>
		public IGeometry this[int index]
		{
			get { unsafe { return new IGeometryImp(NativeMethods.GetItem<IntPtr>(GetImpObj(), index), true); } }
			set { unsafe { NativeMethods.SetItem(GetImpObj(), index, value == null ? IntPtr.Zero : ((Disposable)value).UnmanagedObject); } }
		}

		/// <summary>
		/// Releases the native container now. The suppress call stops the collector from finalizing
		/// again.
		/// </summary>
		public void ReleaseGeometryCollection()
		{
			System.GC.SuppressFinalize(this);
			// The reflection call dispatches to the overriding finalizer.
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}
	};
}
