/*
 * Presents a native list of provider names as a read-only, non-generic .NET collection. Count and
 * the string indexer each call NativeMethods on the pointer that GetImpObj casts from
 * UnmanagedObject, and nothing is cached on the managed side. Both CopyTo overloads and the nested
 * Enumerator are built on Count and the indexer, so each element they touch is a separate native
 * read. Dispose calls Detach and does not pass through to the base override.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Fdo.ClientServices
{
    public sealed partial class  ProviderCollection : Disposable, System.Collections.ICollection, System.Collections.IEnumerable
    {
        internal ProviderCollection(
            System.IntPtr unmanagedObj,
            [MarshalAs(UnmanagedType.I1)] bool bAutoDelete
            )
            : base(unmanagedObj, bAutoDelete)
        { }
        unsafe internal FdoProviderCollection* GetImpObj()
        {
            return (FdoProviderCollection*)(UnmanagedObject.ToPointer());
        }
       
        /// <summary>
        /// Same checks as the typed CopyTo; for example, Count 3 needs index ≤ Length − 3, and an
        /// empty collection copies nothing into an empty target array.
        /// </summary>
        void System.Collections.ICollection.CopyTo(System.Array array, int index)
        {
            if (null == array)
            {
                throw new System.ArgumentNullException();
            }
            // A negative start index is rejected before the bounds test, so it raises
            // ArgumentOutOfRangeException, not ArgumentException.
            if (index < 0)
            {
                throw new System.ArgumentOutOfRangeException();
            }
            if ((array.Rank == 1) && (index <= array.Length) && (((index + Count))       <=                         array.Length))
            {
               // Count is re-read on each pass, so every iteration makes one native call for the
               // count and one for the item. Writes go through the array's IList indexer, so an
               // array whose element type cannot hold a string fails there, partway through the
               // copy.
               for (int nIdx = 0; (nIdx < Count); nIdx++)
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
        /// The bDisposing flag is not consulted, so explicit disposal and any other call path
        /// behave the same: Detach runs only while Disposed is false.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.I1)] bool bDisposing)
        {
            if (!Disposed)
            {
                Detach();
            }
        }

        public IEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }
        
        /// <summary>
        /// Typed copy with the same checks as the ICollection version; size is the first target
        /// slot. For example, Count 2 with size 1 writes array[1] and array[2] and needs Length ≥
        /// 3.
        /// </summary>
        public void CopyTo(
            string[] array,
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
            // Asked of NativeMethods on every read, so loops that test Count each pass pay a
            // native call each time.
            get { unsafe { return NativeMethods.Count(GetImpObj()); } }
        }

        /// <summary>
        /// The name of the provider at the index.
        /// </summary>
        public string this[int index]
        {
            // There is no managed range check; the index goes straight to
            // NativeMethods.GetItem<string>, which decides what an out-of-range index does.
            get { unsafe { return NativeMethods.GetItem<string>(GetImpObj(), index); } }
        }

        /// <summary>
        /// Walks by position. _idx starts at -1, MoveNext increments it and compares it with the
        /// live Count, and Current reads the indexer at _idx. The enumerator keeps no snapshot, so
        /// changes to the native list during a walk are seen.
        /// </summary>
        private class Enumerator : System.Collections.IEnumerator
        {
            ProviderCollection _elements;
            
            int _idx;
            
            public Enumerator(ProviderCollection elements
                )
            {
                _elements = elements;
                _idx = -1;
            }
            [return: MarshalAs(UnmanagedType.I1)]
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
