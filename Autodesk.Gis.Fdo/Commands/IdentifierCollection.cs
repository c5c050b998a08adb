/*
 * Wraps a native collection of Identifier handles as a non-generic IList. Count, the indexer, Add,
 * IndexOf, Insert, RemoveAt and Clear each pass straight to NativeMethods on the handle from
 * GetImpObj. The other members are built from those: Contains and Remove go through IndexOf, and
 * both CopyTo overloads and the Enumerator read through Count and the indexer. The explicit IList
 * members cast object arguments to Identifier and forward to the typed members. A null Identifier
 * is sent to native code as IntPtr.Zero.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Autodesk.Gis.Fdo.Expression;
using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Fdo.Commands
{
    public sealed partial class  IdentifierCollection : Disposable, System.Collections.IList
    {
        internal IdentifierCollection(
            IntPtr unmanagedObj,
            [MarshalAs(UnmanagedType.I1)] bool bAutoDelete
            )
            : base(unmanagedObj, bAutoDelete)
        { }
        /// <summary>
        /// Reinterprets UnmanagedObject as the typed pointer that each NativeMethods call in this
        /// class receives.
        /// </summary>
        unsafe internal FdoIdentifierCollection* GetImpObj()
        {
            return (FdoIdentifierCollection*)(UnmanagedObject.ToPointer());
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
            // For example, Count 4 needs index ≤ Length − 4; an empty collection fits an empty array.
            if ((array.Rank == 1) && (index <= array.Length) && (((index + Count))       <=                         array.Length))
            {
               // Count and the indexer are native calls read on every pass, so each element costs
               // a call and a new Identifier wrapper.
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
        /// Reported as growable and writable because Add, Insert, Remove and the indexer setter all
        /// reach the native collection.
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
        /// A value that is not an Identifier throws InvalidCastException from the cast, while null
        /// passes the cast and reaches Add as null.
        /// </summary>
        int System.Collections.IList.Add(object value)
        {
            return Add((Identifier)(value));
        }
        
        [return: MarshalAs(UnmanagedType.I1)]
        bool System.Collections.IList.Contains(object value)
        {
            return Contains((Identifier)(value));
        }
        
        int System.Collections.IList.IndexOf(object value)
        {
            return IndexOf((Identifier)(value));
        }
        
        void System.Collections.IList.Insert(int index, object value)
        {
            Insert(index, (Identifier)(value));
        }
        
        void System.Collections.IList.Remove(object value)
        {
            Remove((Identifier)(value));
        }

        object System.Collections.IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                this[index] = (Identifier)(value);
            }
        }

        /// <summary>
        /// Returns a fresh Enumerator on each call; it holds no snapshot, so it sees changes made
        /// while iterating.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }
        
        /// <summary>
        /// size is the first destination slot, not a length. With Count 2 and an array of length 5,
        /// size 3 fills slots 3 and 4, while size 4 throws ArgumentException because 2 + 4 exceeds
        /// 5.
        /// </summary>
        public void CopyTo(Identifier[] array, int size)
        {
            if (null == array)
            {
                throw new System.ArgumentNullException();
            }
            if (size < 0)
            {
                throw new System.ArgumentOutOfRangeException();
            }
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

        public Identifier this[int index]
        {
            // Each read wraps the native item in a new Identifier with autoDelete true, so two
            // reads of one slot give two distinct wrappers.
            get { unsafe { return new Identifier(NativeMethods.GetItem<IntPtr>(GetImpObj(), index), true); } }
            set { unsafe { NativeMethods.SetItem(GetImpObj(), index, value == null ? IntPtr.Zero : value.UnmanagedObject); } }
        }

        public int Add(Identifier value)
        {
            unsafe { return NativeMethods.Add(GetImpObj(), value == null ? IntPtr.Zero : value.UnmanagedObject); }
        }

        public bool Contains(Identifier value)
        {
            // True when IndexOf reports a position; how items match is decided by the native
            // IndexOf.
            return IndexOf(value) >= 0;
        }

        public int IndexOf(Identifier value)
        {
            unsafe { return NativeMethods.IndexOf(GetImpObj(), value == null ? IntPtr.Zero : value.UnmanagedObject); }
        }

        public void Insert(int index, Identifier value)
        {
            unsafe { NativeMethods.Insert(GetImpObj(), index, value == null ? IntPtr.Zero : value.UnmanagedObject); }
        }

        /// <summary>
        /// Looks the value up first and removes the position IndexOf returns; a value that is not
        /// found leaves the collection unchanged and throws nothing.
        /// </summary>
        public void Remove(Identifier value)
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
        /// Walks the collection by position starting from -1. MoveNext advances first and then
        /// compares with the current Count, so after construction or Reset the first MoveNext lands
        /// on 0, and an empty collection returns false at once.
        /// </summary>
        private class Enumerator : System.Collections.IEnumerator
        {
            IdentifierCollection _elements;

            int _idx;

            public Enumerator(IdentifierCollection elements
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
                // Reads through the indexer, so each Current access makes a new Identifier
                // wrapper.
                get { return _elements[_idx]; }
            }
        }
    }
}
