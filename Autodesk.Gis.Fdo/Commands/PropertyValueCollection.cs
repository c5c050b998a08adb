/*
 * Presents a native collection of PropertyValue handles, such as the identity values that the lock
 * readers return, as a non-generic IList. Primitive operations go to NativeMethods on the untyped
 * handle from GetImpObj. Contains, Remove, the CopyTo overloads and the Enumerator are composed
 * from IndexOf, RemoveAt, Count and the indexer. Items read out are wrapped through
 * ObjectFactory.CreatePropertyValue. Items passed in are reduced to their UnmanagedObject, with
 * null becoming IntPtr.Zero.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Fdo.Commands
{
    public sealed class  PropertyValueCollection : Disposable, System.Collections.IList
    {
        /// <summary>
        /// Wraps a native property value collection; bAutoDelete controls release on dispose.
        /// </summary>
        internal PropertyValueCollection(
            IntPtr unmanagedObj,
            [MarshalAs(UnmanagedType.U1)] bool bAutoDelete
            )
            : base(unmanagedObj, bAutoDelete)
        { }
        /// <summary>
        /// Returns the handle untyped; NativeMethods receives it as a void pointer for every member
        /// below.
        /// </summary>
        unsafe internal void* GetImpObj()
        {
            return UnmanagedObject.ToPointer();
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
            // For example, a 3-element collection into a 3-slot array works only at index 0; an
            // empty collection copies nothing into an empty array.
            if ((array.Rank == 1) && (index <= array.Length) && ((index + Count) <= array.Length))
            {
                // Copies in index order starting from the collection's slot 0, calling the native
                // Count and indexer on every pass.
                for (int nIdx = 0; (nIdx < Count); nIdx++)
                {
                    ((System.Collections.IList)(array))[(nIdx + index)] = this[nIdx];
                }
            }
            else
            {
                throw new System.ArgumentException();
            }
        }

        /// <summary>
        /// The collection itself is the lock object; it is not synchronized, so callers lock on
        /// it themselves.
        /// </summary>
        object System.Collections.ICollection.SyncRoot
        {
            get
            {
                return this;
            }
        }

        bool System.Collections.ICollection.IsSynchronized
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return false;
            }
        }

        /// <summary>
        /// False for both, since the native collection accepts Add, Insert, RemoveAt and Clear as
        /// well as indexed writes.
        /// </summary>
        bool System.Collections.IList.IsFixedSize
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return false;
            }
        }

        bool System.Collections.IList.IsReadOnly
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Objects other than PropertyValue throw InvalidCastException.
        /// </summary>
        int System.Collections.IList.Add(object value)
        {
            return Add((PropertyValue)(value));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        bool System.Collections.IList.Contains(object value)
        {
            // The cast runs before any lookup, so a value that is not a PropertyValue throws
            // instead of returning false.
            return Contains((PropertyValue)(value));
        }

        int System.Collections.IList.IndexOf(object value)
        {
            return IndexOf((PropertyValue)(value));
        }

        void System.Collections.IList.Insert(int index, object value)
        {
            Insert(index, (PropertyValue)(value));
        }

        void System.Collections.IList.Remove(object value)
        {
            Remove((PropertyValue)(value));
        }

        object System.Collections.IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                this[index] = (PropertyValue)(value);
            }
        }

        /// <summary>
        /// Each call starts a new position-based Enumerator over this collection.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }

        /// <summary>
        /// size is the starting slot in array. A 3-element collection copied into an array of
        /// length 4 works for size 0 or 1 and throws ArgumentException for size 2, since 3 + 2 &gt;
        /// 4.
        /// </summary>
        public void CopyTo(PropertyValue[] array, int size)
        {
            if (null == array)
            {
                throw new System.ArgumentNullException();
            }
            if (size < 0)
            {
                throw new System.ArgumentOutOfRangeException();
            }
            if ((array.Rank == 1) && (size <= array.Length) && ((Count + size) <= array.Length))
            {
                for (int nIdx = 0; (nIdx < Count); nIdx++)
                {
                    array[(nIdx + size)] = this[nIdx];
                }
            }
            else
            {
                throw new System.ArgumentException();
            }
        }

        public int Count
        {
            get { unsafe { return NativeMethods.Count(GetImpObj()); } }
        }

        public PropertyValue this[int index]
        {
            // Reads wrap the native item through ObjectFactory.CreatePropertyValue with autoDelete
            // true, so each access yields a new wrapper.
            get { unsafe { return ObjectFactory.CreatePropertyValue(NativeMethods.GetItem<IntPtr>(GetImpObj(), index), true); } }
            // Writes pass only the value's native handle, with null sent as IntPtr.Zero.
            set { unsafe { NativeMethods.SetItem(GetImpObj(), index, value == null ? IntPtr.Zero : value.UnmanagedObject); } }
        }

        public int Add(PropertyValue value)
        {
            unsafe { return NativeMethods.Add(GetImpObj(), value == null ? IntPtr.Zero : value.UnmanagedObject); }
        }

        public bool Contains(PropertyValue value)
        {
            return IndexOf(value) >= 0;
        }

        public int IndexOf(PropertyValue value)
        {
            unsafe { return NativeMethods.IndexOf(GetImpObj(), value == null ? IntPtr.Zero : value.UnmanagedObject); }
        }

        public void Insert(int index, PropertyValue value)
        {
            unsafe { NativeMethods.Insert(GetImpObj(), index, value == null ? IntPtr.Zero : value.UnmanagedObject); }
        }

        /// <summary>
        /// A miss from IndexOf makes this a no-op; otherwise the item at the found position is
        /// removed through RemoveAt.
        /// </summary>
        public void Remove(PropertyValue value)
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
        /// Holds only the collection and a position, so a Count change between MoveNext calls moves
        /// where it stops; Reset returns it to before the first item.
        /// </summary>
        private class Enumerator : System.Collections.IEnumerator
        {
            PropertyValueCollection _elements;

            int _idx;

            public Enumerator(PropertyValueCollection elements)
            {
                _elements = elements;
                _idx = -1;
            }

            [return: MarshalAs(UnmanagedType.U1)]
            public virtual bool MoveNext()
            {
                _idx = (_idx + 1);
                // Because it advances before the check, the first call lands on 0, and with Count
                // 0 it returns false at once.
                return ((_idx < _elements.Count));
            }

            public virtual void Reset()
            {
                _idx = -1;
            }

            public virtual object Current
            {
                // Each access reads the current position through the indexer again.
                get { return _elements[_idx]; }
            }
        }
    }
}
