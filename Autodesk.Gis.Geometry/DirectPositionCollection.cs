using System;
using System.Collections;
using System.Reflection;
using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Geometry
{
	/// <summary>
	///      <para>Autodesk.Gis.Geometry.DirectPositionCollection wraps an unmanaged GisDirectPositionCollection instance, which is a strongly typed container of IDirectPosition instances.</para>
	/// </summary>
	public sealed partial class DirectPositionCollection : Disposable, IList
	{
		/// <summary>
		/// Autodesk.Gis.Geometry.DirectPositionCollection.Enumerator for IEnumerator
		/// </summary>
		/// <param> col: Autodesk.Gis.Geometry.DirectPositionCollection </param>
		/// <returns>
		///      none
		/// </returns>
		private class Enumerator : IEnumerator
		{
			/// <summary>
			/// Count is read live from the collection, so changes during enumeration affect where
			/// it stops.
			/// </summary>
			private DirectPositionCollection m_pCol;
			private int m_nIdx;

			public Enumerator(DirectPositionCollection col)
			{
				m_pCol = col;
				// Starting at -1 makes the first MoveNext land on element 0.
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
		///      <para> Constructs a managed Autodesk.Gis.Geometry.DirectPositionCollection object based on a unmanaged Autodesk.Gis.Geometry.DirectPositionCollection instance.</para>
		/// </summary>
		/// <param name="unmanaged"> The pointer to the unmanaged Autodesk.Gis.Geometry.DirectPositionCollection instance.</param>
		/// <param name="autoDelete"> An option for setting the delete responsibility. true for managed code to delete the unamaged Autodesk.Gis.Geometry.DirectPositionCollection instance being wrapped; false otherwise.</param>
		/// <returns>
		///      <para>none</para>
		/// </returns>
		public DirectPositionCollection(System.IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
		{
		}


		/// <summary>
		///      <para>Gets the unmanaged implementation object.</para>
		/// </summary>
		/// <returns>
		///      <para>Returns the pointer to the unmanaged GisDirectPositionCollection instance.</para>
		/// </returns>
		unsafe internal GisDirectPositionCollection* GetImpObj()
		{
			// The pointer is valid only while this collection holds its native container.
			return (GisDirectPositionCollection*) base.UnmanagedObject.ToPointer();
		}

		public int Count
		{
			get { unsafe { return NativeMethods.Count(GetImpObj()); } }
		}

		public int Add(IDirectPosition value)
		{
			unsafe { return NativeMethods.Add(GetImpObj(), value == null ? IntPtr.Zero : ((Disposable)value).UnmanagedObject); }
		}

		public bool Contains(IDirectPosition value)
		{
			return IndexOf(value) >= 0;
		}

		public int IndexOf(IDirectPosition value)
		{
			unsafe { return NativeMethods.IndexOf(GetImpObj(), value == null ? IntPtr.Zero : ((Disposable)value).UnmanagedObject); }
		}

		public void Insert(int index, IDirectPosition value)
		{
			unsafe { NativeMethods.Insert(GetImpObj(), index, value == null ? IntPtr.Zero : ((Disposable)value).UnmanagedObject); }
		}

		public void Remove(IDirectPosition value)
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
		///      <para>The Autodesk.Gis.Geometry.DirectPositionCollection.ICollection.CopyTo method copies the elements of a Autodesk.Gis.Geometry.DirectPositionCollection to an array.</para>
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
			// Count 4 into Length 4 works only at index 0. An empty collection copied at
			// index == Length copies nothing.
			if (1 == array.Rank && index <= array.Length && index+Count <= array.Length) 
			{
				int i = 0;
				// This prevents the do-while from reading element 0 when there are no elements.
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
			// A value that is not IDirectPosition throws InvalidCastException, while null passes
			// unchanged.
			return Add((IDirectPosition)value);
		}

		bool IList.Contains(object value)
		{
			return Contains((IDirectPosition) value);
		}

		int IList.IndexOf(object value)
		{
			return IndexOf((IDirectPosition) value);
		}

		void IList.Insert(int index, object value)
		{
			Insert(index, (IDirectPosition) value);
		}

		void IList.Remove(object value)
		{
			Remove((IDirectPosition) value);
		}

		object IList.this[int index]
		{
			get 
			{
				return this[index];
			}
			set 
			{
				this[index] = (IDirectPosition)value;
			}
		}

		/// <summary>
		///      <para> Gets an IEnumerator instance to iterate the Autodesk.Gis.Geometry.DirectPositionCollection's elements.</para>
		/// </summary>
		/// <returns>
		///      Returns the IEnumerator instance for this DirectPositionCollection container.
		/// </returns>
		public IEnumerator GetEnumerator()
		{
			// Each call returns a new enumerator positioned before the first element.
			return new Enumerator(this);
		}

		/// <summary>
		///      <para>The Autodesk.Gis.Geometry.DirectPositionCollection.CopyTo() method copies the elements of strongly typed container.</para>
		/// </summary>
		/// <param name="array"> A Array of object that is the destination of the elements copied from the current List<>.</param>
		/// <param name="startAt">the zero based index in the array where the copying starts.</param>
		/// <returns>
		///      <para>*</para>
		/// </returns>
		public void CopyTo(IDirectPosition[] array, int startAt)
		{
			if (null == array) throw new ArgumentNullException();

			if (0 > startAt) throw new ArgumentOutOfRangeException();

			// These are the same bounds as the untyped CopyTo.
			if (1 == array.Rank && startAt <= array.Length && Count + startAt <= array.Length) 
			{
				int i = 0;
				// This guard skips the do-while's forced pass for an empty collection.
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
		///      <para>Gets or sets the Autodesk.Gis.Geometry.DirectPositionCollection's element value by index as indexer.</para>
		/// </summary>
		public IDirectPosition this[int index]
		{
			get { unsafe { return ObjectFactory.CreateIDirectPosition(NativeMethods.GetItem<IntPtr>(GetImpObj(), index), true); } }
			set { unsafe { NativeMethods.SetItem(GetImpObj(), index, value == null ? IntPtr.Zero : ((Disposable)value).UnmanagedObject); } }
		}
		
		/// <summary>
		/// Releases the native container immediately and suppresses later finalization.
		/// </summary>
		public void ReleaseDirectPositionCollection()
		{
			System.GC.SuppressFinalize(this);
			// The reflection call runs the overriding finalizer.
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}
	};
}
