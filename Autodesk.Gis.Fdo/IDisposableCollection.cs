/*
 * Exposes a native, modifiable list of disposable objects as a non-generic IList of Disposable
 * wrappers. Every member forwards to NativeMethods with the pointer GetImpObj casts from
 * UnmanagedObject. Items are passed in as their UnmanagedObject pointers, with null sent as
 * IntPtr.Zero. Items come back as plain Disposable objects built directly by the indexer, not as
 * any derived wrapper type. The explicit IList members cast to Disposable and delegate to the
 * typed ones. Contains and Remove sit on IndexOf, and the Enumerator on Count and the indexer, so
 * nothing is held between calls.
 */
using System.Collections;
using System.Runtime.InteropServices;
using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Fdo
{
    public sealed partial class  IDisposableCollection : Disposable, System.Collections.IList
    {
        unsafe internal FdoIDisposableCollection* GetImpObj()
        {
            return (FdoIDisposableCollection*)(UnmanagedObject.ToPointer());
        }
       
        void System.Collections.ICollection.CopyTo(System.Array array, int index)
        {
            if (null == array)
            {
                throw new System.ArgumentNullException();
            }
            if (index < 0)
            {
                // Checked before the bounds test, so a negative index raises
                // ArgumentOutOfRangeException rather than ArgumentException.
                throw new System.ArgumentOutOfRangeException();
            }
            // For example, Count 2 into a 2-slot array works only at index 0, and an empty
            // collection copies nothing into a zero-length array.
            if ((array.Rank == 1) && (index <= array.Length) && (((index + Count))       <=                         array.Length))
            {
               // Count is re-read natively each pass, and each element is a new Disposable wrapper
               // stored through the array's IList indexer.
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
        /// Both are false, so the list can be resized and its slots replaced through IList.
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
        /// The cast accepts any Disposable, including derived wrappers, and throws
        /// InvalidCastException for other types; null is added as IntPtr.Zero.
        /// </summary>
        int System.Collections.IList.Add(object value)
        {
            return Add((Disposable)(value));
        }
        
        [return: MarshalAs(UnmanagedType.I1)]
        bool System.Collections.IList.Contains(object value)
        {
            return Contains((Disposable)(value));
        }
        
        int System.Collections.IList.IndexOf(object value)
        {
            return IndexOf((Disposable)(value));
        }
        
        void System.Collections.IList.Insert(int index, object value)
        {
            Insert(index, (Disposable)(value));
        }
        
        void System.Collections.IList.Remove(object value)
        {
            Remove((Disposable)(value));
        }

        object System.Collections.IList.this[int index]
        {
            get
            {
                return this[index];
            }
            set
            {
                this[index] = (Disposable)(value);
            }
        }

        /// <summary>
        /// Public, so any caller can wrap an existing native pointer and choose bAutoDelete.
        /// </summary>
        public IDisposableCollection(
            System.IntPtr unmanagedObj,
            [MarshalAs(UnmanagedType.I1)] bool bAutoDelete
            )
            : base(unmanagedObj, bAutoDelete)
        { }
       
        public IEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }
        
        public void CopyTo(
            Autodesk.Gis.Runtime.Disposable[] array,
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
            // size is the first slot written: Count 2 with size 3 needs Length ≥ 5 and fills slots
            // 3 and 4.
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
            get
            {
                unsafe { return NativeMethods.Count(GetImpObj()); }
            }
        }

        public Disposable this[int index]
        {
            get
            {
                // Every read builds a new Disposable with bAutoDelete true around the native item
                // pointer. Two reads of the same index therefore give two distinct objects, and
                // the result is always the base type, whatever wrapper was stored.
                unsafe { return new Disposable(NativeMethods.GetItem<System.IntPtr>(GetImpObj(), index), true); }
            }
            set
            {
                // Stores the value's native pointer, or IntPtr.Zero when value is null.
                unsafe { NativeMethods.SetItem(GetImpObj(), index, value == null ? System.IntPtr.Zero : value.UnmanagedObject); }
            }
        }

        public int Add(Disposable value)
        {
            unsafe { return NativeMethods.Add(GetImpObj(), value == null ? System.IntPtr.Zero : value.UnmanagedObject); }
        }

        public bool Contains(Disposable value)
        {
            // Depends on IndexOf returning a negative result for an absent item.
            return IndexOf(value) >= 0;
        }

        public int IndexOf(Disposable value)
        {
            // The search is by native pointer, so a freshly read wrapper for the same item still
            // matches.
            unsafe { return NativeMethods.IndexOf(GetImpObj(), value == null ? System.IntPtr.Zero : value.UnmanagedObject); }
        }

        public void Insert(int index, Disposable value)
        {
            unsafe { NativeMethods.Insert(GetImpObj(), index, value == null ? System.IntPtr.Zero : value.UnmanagedObject); }
        }

        public void Remove(Disposable value)
        {
            // Looking the item up first makes removing an absent item a no-op.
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
            // Empties the native list directly; no managed bookkeeping exists to update.
            unsafe { NativeMethods.Clear(GetImpObj()); }
        }

        /// <summary>
        /// Cursor-based enumerator: _idx starts at -1, MoveNext increments and checks the live
        /// Count, and Current returns a new Disposable from the indexer on each access.
        /// </summary>
        private class Enumerator : IEnumerator
        {
            IDisposableCollection _elements;
            
            int _idx;
            
            public Enumerator(IDisposableCollection elements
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
                get
                {
                    return _elements[_idx];
                }
            }
        }
    }
}
