/*
 * Wraps a native feature schema collection as a non-generic IList and adds XML reading and writing
 * on the same native object. Every list operation turns the held handle into a native pointer
 * through GetImpObj and forwards the call, passing a null argument as a zero pointer, so count,
 * order and membership live only on the native side. The typed indexer builds a new wrapper on
 * each read, and CopyTo, the Enumerator and the IList indexer all go through it. The WriteXml and
 * ReadXml overloads differ only in the target or source they pass and in whether XmlFlags go
 * along, and each names its native member by string. GetImpObj does no disposed check, so every
 * member relies on the wrapper still holding a live pointer.
 */
using System;
using System.Reflection;
using Autodesk.Gis.Common.Io;
using Autodesk.Gis.Common.Xml;
using Autodesk.Gis.Fdo.Expression;
using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Commands.Feature;
using Autodesk.Gis.Fdo.Commands.DataStore;
using Autodesk.Gis.Fdo.Commands.Locking;
using Autodesk.Gis.Fdo.Commands.Schema;
using Autodesk.Gis.Fdo.Commands.SpatialContext;
using Autodesk.Gis.Fdo.Xml;

namespace Autodesk.Gis.Fdo.Schema
{
    /// <summary>
    /// 
    /// A FeatureSchemaCollection is a collection of FeatureSchema objects
    /// Each item in the collection represents a FeatureSchema.
    /// </summary>
	public sealed partial class FeatureSchemaCollection : Autodesk.Gis.Runtime.Disposable, System.Collections.IList, IXmlSerializable, IXmlDeserializable 
	{
		/// <summary>
		/// Reinterprets the held handle as the native collection pointer; every other member starts
		/// from this call.
		/// </summary>
		internal unsafe FdoFeatureSchemaCollection* GetImpObj()
    	{
    		return (FdoFeatureSchemaCollection*) UnmanagedObject.ToPointer( );
    	}

		public int Count
		{
			// Count is asked of the native object each time rather than cached, so it reflects
			// changes made through any wrapper.
			get { unsafe { return NativeMethods.Count(GetImpObj()); } }
		}

		public int Add(FeatureSchema value)
		{
			// Returns the index the native Add reports; a null schema is passed on as a zero
			// pointer, not rejected here.
			unsafe { return NativeMethods.Add(GetImpObj(), value == null ? IntPtr.Zero : value.UnmanagedObject); }
		}

		public bool Contains(FeatureSchema value)
		{
			// Membership rests entirely on IndexOf: any non-negative index counts as present.
			return IndexOf(value) >= 0;
		}

		public int IndexOf(FeatureSchema value)
		{
			// The lookup receives the schema's native pointer, not the managed wrapper, so two
			// wrappers around one native schema give the same answer.
			unsafe { return NativeMethods.IndexOf(GetImpObj(), value == null ? IntPtr.Zero : value.UnmanagedObject); }
		}

		public void Insert(int index, FeatureSchema value)
		{
			unsafe { NativeMethods.Insert(GetImpObj(), index, value == null ? IntPtr.Zero : value.UnmanagedObject); }
		}

		public void Remove(FeatureSchema value)
		{
			// Looking the schema up first makes removing one that is absent a quiet no-op instead
			// of a RemoveAt with a negative index.
			int index = IndexOf(value);
			if (index >= 0)
			{
				RemoveAt(index);
			}
		}

		public void RemoveAt(int index)
		{
			// Index range checking is left to the native side.
			unsafe { NativeMethods.RemoveAt(GetImpObj(), index); }
		}

		public void Clear()
		{
			unsafe { NativeMethods.Clear(GetImpObj()); }
		}


		public void WriteXml(IoStream stream, XmlFlags flags)
		{
			// Each WriteXml overload forwards to the native member named "WriteXml" with the
			// target's native pointer, and with flags as a zero pointer when null.
			unsafe { NativeMethods.Call(GetImpObj(), "WriteXml", stream == null ? IntPtr.Zero : stream.UnmanagedObject, flags == null ? IntPtr.Zero : flags.UnmanagedObject); }
		}

		public void WriteXml(IoStream stream)
		{
			unsafe { NativeMethods.Call(GetImpObj(), "WriteXml", stream == null ? IntPtr.Zero : stream.UnmanagedObject); }
		}

		public void WriteXml(IoTextWriter textWriter, XmlFlags flags)
		{
			unsafe { NativeMethods.Call(GetImpObj(), "WriteXml", textWriter == null ? IntPtr.Zero : textWriter.UnmanagedObject, flags == null ? IntPtr.Zero : flags.UnmanagedObject); }
		}

		public void WriteXml(IoTextWriter textWriter)
		{
			unsafe { NativeMethods.Call(GetImpObj(), "WriteXml", textWriter == null ? IntPtr.Zero : textWriter.UnmanagedObject); }
		}

		public void WriteXml(XmlWriter xmlWriter, XmlFlags flags)
		{
			unsafe { NativeMethods.Call(GetImpObj(), "WriteXml", xmlWriter == null ? IntPtr.Zero : xmlWriter.UnmanagedObject, flags == null ? IntPtr.Zero : flags.UnmanagedObject); }
		}

		public void WriteXml(XmlWriter xmlWriter)
		{
			unsafe { NativeMethods.Call(GetImpObj(), "WriteXml", xmlWriter == null ? IntPtr.Zero : xmlWriter.UnmanagedObject); }
		}

		public void WriteXml(string fileName, XmlFlags flags)
		{
			// File name overloads pass the string itself, with no wrapping.
			unsafe { NativeMethods.Call(GetImpObj(), "WriteXml", fileName, flags == null ? IntPtr.Zero : flags.UnmanagedObject); }
		}

		public void WriteXml(string fileName)
		{
			unsafe { NativeMethods.Call(GetImpObj(), "WriteXml", fileName); }
		}

		public XmlReader GetFromInternalStylesheet()
		{
			// Each call returns a new XmlReader that owns what the native call handed back.
			unsafe { return new XmlReader(NativeMethods.Call<IntPtr>(GetImpObj(), "GetFromInternalStylesheet"), true); }
		}

		public void ReadXml(IoStream stream, XmlFlags flags)
		{
			// ReadXml overloads mirror WriteXml: the same source kinds, flags optional, and null
			// turned into a zero pointer.
			unsafe { NativeMethods.Call(GetImpObj(), "ReadXml", stream == null ? IntPtr.Zero : stream.UnmanagedObject, flags == null ? IntPtr.Zero : flags.UnmanagedObject); }
		}

		public void ReadXml(IoStream stream)
		{
			unsafe { NativeMethods.Call(GetImpObj(), "ReadXml", stream == null ? IntPtr.Zero : stream.UnmanagedObject); }
		}

		public void ReadXml(IoTextReader textReader, XmlFlags flags)
		{
			unsafe { NativeMethods.Call(GetImpObj(), "ReadXml", textReader == null ? IntPtr.Zero : textReader.UnmanagedObject, flags == null ? IntPtr.Zero : flags.UnmanagedObject); }
		}

		public void ReadXml(IoTextReader textReader)
		{
			unsafe { NativeMethods.Call(GetImpObj(), "ReadXml", textReader == null ? IntPtr.Zero : textReader.UnmanagedObject); }
		}

		public void ReadXml(XmlReader xmlReader, XmlFlags flags)
		{
			unsafe { NativeMethods.Call(GetImpObj(), "ReadXml", xmlReader == null ? IntPtr.Zero : xmlReader.UnmanagedObject, flags == null ? IntPtr.Zero : flags.UnmanagedObject); }
		}

		public void ReadXml(XmlReader xmlReader)
		{
			unsafe { NativeMethods.Call(GetImpObj(), "ReadXml", xmlReader == null ? IntPtr.Zero : xmlReader.UnmanagedObject); }
		}

		public void ReadXml(string fileName, XmlFlags flags)
		{
			unsafe { NativeMethods.Call(GetImpObj(), "ReadXml", fileName, flags == null ? IntPtr.Zero : flags.UnmanagedObject); }
		}

		public void ReadXml(string fileName)
		{
			unsafe { NativeMethods.Call(GetImpObj(), "ReadXml", fileName); }
		}

		public XmlFlags GetDeserializationFlags()
		{
			// The flags come back in a wrapper created with autoDelete true, so its disposal is
			// the caller's concern.
			unsafe { return new XmlFlags(NativeMethods.Call<IntPtr>(GetImpObj(), "GetDeserializationFlags"), true); }
		}

		public XmlReader GetXmlReader()
		{
			unsafe { return new XmlReader(NativeMethods.Call<IntPtr>(GetImpObj(), "GetXmlReader"), true); }
		}

		public XmlReader GetFromExternalStylesheet()
		{
			unsafe { return new XmlReader(NativeMethods.Call<IntPtr>(GetImpObj(), "GetFromExternalStylesheet"), true); }
		}

		public XmlSaxContext GetSaxContext()
		{
			unsafe { return new XmlSaxContext(NativeMethods.Call<IntPtr>(GetImpObj(), "GetSaxContext"), true); }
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
			// and a 5-slot array, index 2 fits and index 3 throws. An empty collection copies
			// nothing, even into a zero-length array.
			if ((array.Rank == 1) && (index <= array.Length) && ((index + Count) <= array.Length) )
			{
				// Count and each this[i] come from the native side on every pass, and each copied
				// element is a new wrapper; 3 schemas copied at index 1 fill slots 1, 2 and 3.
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
			// A value that is not a FeatureSchema throws InvalidCastException.
			return Add((FeatureSchema)value);
		}

		bool System.Collections.IList.Contains(object value)
		{
			return Contains((FeatureSchema)value);
		}

		int System.Collections.IList.IndexOf(object value)
		{
			return IndexOf((FeatureSchema)value);
		}

		void System.Collections.IList.Insert(int index, object value)
		{
			Insert(index, (FeatureSchema)value);
		}

		void System.Collections.IList.Remove(object value)
		{
			Remove((FeatureSchema)value);
		}

		object System.Collections.IList.this[int index]
		{
			get
			{
				return this[index];
			}

			set
			{
				this[index] = (FeatureSchema)value;
			}
		}

		/// <summary>
		/// Wraps an existing native collection; autoDelete decides whether disposing this wrapper
		/// frees it.
		/// </summary>
		public FeatureSchemaCollection(IntPtr unmanaged, bool autoDelete)
			: base(unmanaged, autoDelete) 
		{
		}
		
		/// <summary>
		/// Each call gives an independent Enumerator positioned before the first element.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			return new Enumerator(this);
		}


		/// <summary>
		/// Copy the contents of the collection to an array
		/// </summary>
		/// <param name="array">Destination array</param>
		/// <param name="size">Starting position in destination</param>
        public void CopyTo(FeatureSchema[] array, int size)
		{
			if (null == array)
			{
				throw new System.ArgumentNullException();
			}

			if (size < 0)
			{
				throw new System.ArgumentOutOfRangeException();
			}

			// size is the start offset, with the same bounds rule as the non-generic CopyTo.
			if ((array.Rank == 1) && (size <= array.Length) && ((Count + size) <= array.Length))
			{
				// Fills from array[size] onward; with 2 schemas and size 3, slots 3 and 4 are
				// written, so the array needs at least 5 slots.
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
		public FeatureSchema this[int index]
		{
			// Builds a new wrapper through ObjectFactory on every read, with autoDelete true, so
			// reading the same index twice yields two distinct managed objects.
			get { unsafe { return ObjectFactory.CreateFeatureSchema(NativeMethods.GetItem<IntPtr>(GetImpObj(), index), true); } }
			// Replaces the native slot with the value's native pointer; null is stored as a zero
			// pointer.
			set { unsafe { NativeMethods.SetItem(GetImpObj(), index, value == null ? IntPtr.Zero : value.UnmanagedObject); } }
		}

		/// <summary>
		/// Disposes this object
		/// </summary>
		public void FinalizeNow( )
        {
            // Suppressing first keeps the GC from running the finalizer again after the reflective
            // call below has already run it.
            GC.SuppressFinalize( this );
            // Object.Finalize is protected, so it is reached through reflection; Invoke dispatches
            // to the most derived override.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
        }

        private partial class Enumerator : System.Collections.IEnumerator
		{
			/// <summary>
			/// The collection being walked; every step reads it live rather than a snapshot.
			/// </summary>
			private FeatureSchemaCollection m_pCol;
			private int m_nIdx;

			public Enumerator(FeatureSchemaCollection elements)
			{
				m_pCol = elements;
                // The value -1 means before the first element, so Current is valid only after
                // MoveNext has returned true.
                m_nIdx = -1;
			}

			public virtual bool MoveNext()
			{
				m_nIdx++;
				// Count is re-read each step, so changes during enumeration shift where it ends.
				return (m_nIdx < m_pCol.Count);
			}

			public virtual void Reset()
			{
				// Returns to the before-first state, so the next MoveNext starts again at index 0.
				m_nIdx = -1;
			}

			public virtual object Current
			{
				// Current goes through the typed indexer, so each access yields a new wrapper, and
				// an out-of-range index is handled by the native GetItem.
				get { return m_pCol[m_nIdx]; }
			}

		}		
    }

} //namespace Autodesk.Gis.Fdo.Schema
