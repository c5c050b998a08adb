using System;
using System.Reflection;
using Autodesk.Gis.Fdo.Expression;
using Autodesk.Gis.Fdo.Schema;
using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Commands.Feature;
using Autodesk.Gis.Fdo.Commands.DataStore;
using Autodesk.Gis.Fdo.Commands.Locking;
using Autodesk.Gis.Fdo.Commands.Schema;
using Autodesk.Gis.Fdo.Commands.SpatialContext;
using Autodesk.Gis.Fdo.Connections;

namespace Autodesk.Gis.Fdo.Xml
{
    /// <summary>
    /// 
	/// The XmlClassMappingCollection class is a specialized collection of XmlClassMapping objects.
    /// </summary>
    public sealed partial class XmlClassMappingCollection : Autodesk.Gis.Runtime.Disposable, System.Collections.IList
	{
		/// <summary>
		/// Wraps an existing native collection; autoDelete says whether disposing this wrapper also
		/// releases the native object.
		/// </summary>
		internal XmlClassMappingCollection(IntPtr unmanaged, bool autoDelete)
			: base(unmanaged, autoDelete) 
		{

		}

		/// <summary>
		/// Reinterprets the held handle as the native collection pointer; it holds only while the
		/// wrapper is not disposed.
		/// </summary>
		internal unsafe FdoXmlClassMappingCollection* GetImpObj()
		{
			return (FdoXmlClassMappingCollection*) UnmanagedObject.ToPointer( );
		}

		public int Count
		{
			get { unsafe { return global::NativeMethods.Count(GetImpObj()); } }
		}

		public int Add(XmlClassMapping value)
		{
			unsafe { return global::NativeMethods.Add(GetImpObj(), value == null ? IntPtr.Zero : value.UnmanagedObject); }
		}

		public bool Contains(XmlClassMapping value)
		{
			return IndexOf(value) >= 0;
		}

		public int IndexOf(XmlClassMapping value)
		{
			unsafe { return global::NativeMethods.IndexOf(GetImpObj(), value == null ? IntPtr.Zero : value.UnmanagedObject); }
		}

		public void Insert(int index, XmlClassMapping value)
		{
			unsafe { global::NativeMethods.Insert(GetImpObj(), index, value == null ? IntPtr.Zero : value.UnmanagedObject); }
		}

		public void Remove(XmlClassMapping value)
		{
			int index = IndexOf(value);
			if (index >= 0)
			{
				RemoveAt(index);
			}
		}

		public void RemoveAt(int index)
		{
			unsafe { global::NativeMethods.RemoveAt(GetImpObj(), index); }
		}

		public void Clear()
		{
			unsafe { global::NativeMethods.Clear(GetImpObj()); }
		}

		void System.Collections.ICollection.CopyTo(System.Array array, int index)
		{
			if (null == array)
			{
				throw new System.ArgumentNullException();
			}

			if (index < 0)
			{
				throw new System.ArgumentOutOfRangeException();
			}

			// The index must fall inside the array and leave room for every element. With 3 items
			// and a 5-slot array, index 2 fits but index 3 throws. An empty collection copies
			// nothing, even into a zero-length array.
			if ((array.Rank == 1) && (index <= array.Length) && ((index + Count) <= array.Length) )
			{
				for (int i = 0; i < Count; i++)
					((System.Collections.IList)array)[i + index] = this[i];
			}
			else
			{
				throw new System.ArgumentException();
			}
		}

		object System.Collections.ICollection.SyncRoot
		{
			get
			{
				// The collection itself is the lock object; it is not synchronized, so callers
				// lock on it themselves.
				return this;
			}
		}

		bool System.Collections.ICollection.IsSynchronized
		{
			get
			{
				return false;
			}
		}
		bool System.Collections.IList.IsFixedSize
		{
			get
			{
				return false;
			}
		}

		bool System.Collections.IList.IsReadOnly
		{
			get
			{
				return false;
			}
		}

		int System.Collections.IList.Add(object value)
		{
			// The cast throws InvalidCastException for values of any other type, rather than
			// ArgumentException.
			return Add((XmlClassMapping)value);
		}

		bool System.Collections.IList.Contains(object value)
		{
			return Contains((XmlClassMapping)value);
		}

		int System.Collections.IList.IndexOf(object value)
		{
			return IndexOf((XmlClassMapping)value);
		}

		void System.Collections.IList.Insert(int index, object value)
		{
			Insert(index, (XmlClassMapping)value);
		}

		void System.Collections.IList.Remove(object value)
		{
			Remove((XmlClassMapping)value);
		}

		object System.Collections.IList.this[int index]
		{
			get
			{
				return this[index];
			}

			set
			{
				this[index] = (XmlClassMapping)value;
			}
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}


		/// <summary>
		/// Copy the contents of the collection to an array
		/// </summary>
		/// <param name="array">Destination array</param>
		/// <param name="size">Starting position in destination</param>
        public void CopyTo(XmlClassMapping[] array, int size)
		{
			if (null == array)
			{
				throw new System.ArgumentNullException();
			}

			if (size < 0)
			{
				throw new System.ArgumentOutOfRangeException();
			}

			// Same bounds rule as the non-generic CopyTo: size is the start offset and may be at
			// most array.Length.
			if ((array.Rank == 1) && (size <= array.Length) && ((Count + size) <= array.Length))
			{
				for (int i = 0; i < Count; i++)
					array[i + size] = this[i];
			}
			else
			{
				throw new System.ArgumentException();
			}
		}


		/// <summary>
		/// Gets or sets a single member of the collection
		/// </summary>
		/// <param name="index">Index of value to look up</param>
		/// <returns>Element at index</returns>
		public XmlClassMapping this[int index]
		{
			get { unsafe { return ObjectFactory.CreateXmlClassMapping(global::NativeMethods.GetItem<IntPtr>(GetImpObj(), index), true); } }
			set { unsafe { global::NativeMethods.SetItem(GetImpObj(), index, value == null ? IntPtr.Zero : value.UnmanagedObject); } }
		}

        /// <summary>
        /// Suppresses the later GC finalizer, then runs finalization at once, so the release
        /// happens exactly once and now.
        /// </summary>
        public void FinalizeNow( )
        {
            GC.SuppressFinalize( this );
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
        }

        private partial class Enumerator : System.Collections.IEnumerator
		{
			private XmlClassMappingCollection m_pCol;
			private int m_nIdx;

			public Enumerator(XmlClassMappingCollection elements)
			{
				m_pCol = elements;
                // Starts before the first element; MoveNext must be called before the first read.
                m_nIdx = -1;
			}

			public virtual bool MoveNext()
			{
				m_nIdx++;
				// Count is read on every step, so items added or removed during enumeration change
				// how far it runs.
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

		}		
    }

} //namespace Autodesk.Gis.Fdo.Xml
