/*
 * Exposes a native, modifiable list whose items are parameter-value collections as a non-generic
 * IList. Every member forwards to NativeMethods with the pointer from GetImpObj. Items go in as
 * their UnmanagedObject pointers, or IntPtr.Zero for null, and come out wrapped by
 * ObjectFactory.CreateParameterValueCollection. The explicit IList members cast to
 * ParameterValueCollection and call the typed ones, and Contains and Remove are built on IndexOf.
 * Nothing is cached, so Count, lookups and the Enumerator reflect the native list at the moment
 * they run.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Fdo.Commands
{
    public sealed partial class  BatchParameterValueCollection : Disposable, System.Collections.IList
    {
        internal BatchParameterValueCollection(
            IntPtr unmanagedObj,
            [MarshalAs(UnmanagedType.I1)] bool bAutoDelete
            )
            : base(unmanagedObj, bAutoDelete)
        { }
        unsafe internal FdoBatchParameterValueCollection* GetImpObj()
        {
            return (FdoBatchParameterValueCollection*)(UnmanagedObject.ToPointer());
        }
       
        void System.Collections.ICollection.CopyTo(System.Array array, int index)
        {
            if (null == array)
            {
                throw new System.ArgumentNullException();
            }
            // A negative index is checked first and gives ArgumentOutOfRangeException; every other
            // bad placement falls through to the ArgumentException below.
            if (index < 0)
            {
                throw new System.ArgumentOutOfRangeException();
            }
            // The array must be one-dimensional, index must lie inside it, and index + Count must
            // fit. For example, Count 3 fits into a 5-slot array at index 2 (2+3=5) but not at
            // index 3. An empty collection copies nothing into an empty array.
            if ((array.Rank == 1) && (index <= array.Length) && (((index + Count))       <=                         array.Length))
            {
               // Each pass re-reads Count natively and builds a fresh element wrapper through the
               // indexer, then stores it through the array's IList indexer.
               for  (int nIdx = 0; (nIdx < Count); nIdx++)
                {
                    ((System.Collections.IList)(array))[(nIdx + index)] =                                     this[nIdx];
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
        /// Both flags are false: the list can grow, shrink and be overwritten through the IList
        /// members.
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
        /// The cast throws InvalidCastException for anything that is not a
        /// ParameterValueCollection. A null value casts to null and reaches the typed Add, which
        /// sends IntPtr.Zero.
        /// </summary>
        int System.Collections.IList.Add(object value)
        {
            return Add((ParameterValueCollection)(value));
        }
        
        [return: MarshalAs(UnmanagedType.I1)]
        bool System.Collections.IList.Contains(object value)
        {
            return Contains((ParameterValueCollection)(value));
        }
        
        int System.Collections.IList.IndexOf(object value)
        {
            return IndexOf((ParameterValueCollection)(value));
        }
        
        void System.Collections.IList.Insert(int index, object value)
        {
            Insert(index, (ParameterValueCollection)(value));
        }
        
        void System.Collections.IList.Remove(object value)
        {
            Remove((ParameterValueCollection)(value));
        }

        object System.Collections.IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                this[index] = (ParameterValueCollection)(value);
            }
        }
        
        public IEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }
        
        public void CopyTo(
            ParameterValueCollection[] array, 
            int size
            )
        {
            if (null == array)
            {
                throw new System.ArgumentNullException();
            }
            if (size < 0)
            {
                throw new System.ArgumentOutOfRangeException();
            }
            // size is the first target slot. For example, Count 4 with size 2 needs Length ≥ 6 and
            // fills slots 2 to 5; Count 4 with size 3 in a 6-slot array throws ArgumentException.
            if ((array.Rank == 1) && (size <= array.Length) && (((Count + size)          <= array.Length)))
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

        public ParameterValueCollection this[int index]
        {
            // Each get asks ObjectFactory to wrap the native item pointer with bAutoDelete true.
            // The setter stores the value's pointer at index, or IntPtr.Zero for null.
            get { unsafe { return ObjectFactory.CreateParameterValueCollection(NativeMethods.GetItem<IntPtr>(GetImpObj(), index), true); } }
            set { unsafe { NativeMethods.SetItem(GetImpObj(), index, value == null ? IntPtr.Zero : value.UnmanagedObject); } }
        }

        public int Add(ParameterValueCollection value)
        {
            // Returns whatever index NativeMethods.Add reports, which the non-generic IList.Add
            // passes on unchanged.
            unsafe { return NativeMethods.Add(GetImpObj(), value == null ? IntPtr.Zero : value.UnmanagedObject); }
        }

        public bool Contains(ParameterValueCollection value)
        {
            // Relies on IndexOf returning a negative number when the item is absent.
            return IndexOf(value) >= 0;
        }

        public int IndexOf(ParameterValueCollection value)
        {
            // Lookup works by the value's native pointer; a null argument searches for
            // IntPtr.Zero.
            unsafe { return NativeMethods.IndexOf(GetImpObj(), value == null ? IntPtr.Zero : value.UnmanagedObject); }
        }

        public void Insert(int index, ParameterValueCollection value)
        {
            unsafe { NativeMethods.Insert(GetImpObj(), index, value == null ? IntPtr.Zero : value.UnmanagedObject); }
        }

        public void Remove(ParameterValueCollection value)
        {
            // The lookup comes first, so removing an absent item does nothing instead of calling
            // RemoveAt with a negative index.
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
            // Forwards straight to the native list; the wrapper keeps no managed state that would
            // need clearing.
            unsafe { NativeMethods.Clear(GetImpObj()); }
        }

        /// <summary>
        /// Position-based walker: _idx starts at -1, MoveNext advances and tests against the live
        /// Count, and Current goes through the indexer. Each Current read therefore builds a new
        /// wrapper for the item.
        /// </summary>
        private class Enumerator : System.Collections.IEnumerator
        {
            BatchParameterValueCollection _elements;

            int _idx;

            public Enumerator(BatchParameterValueCollection elements
                )
            {
                _elements = elements;
                _idx = -1;
            }

            [return: MarshalAs(UnmanagedType.U1)]
            public virtual bool MoveNext()
            {
                _idx = (_idx + 1);
                return ((_idx < _elements.Count));
            }

            public virtual void Reset()
            {
                _idx = -1;
            }

            public virtual object Current
            {
                get { return _elements[_idx]; }
            }
        }
    }
}
