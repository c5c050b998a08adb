/*
 * Exposes a native list of line strings as a mutable .NET IList. Each typed member turns its
 * arguments into native pointers and forwards them through NativeMethods to the object that
 * GetImpObj exposes. Items read back are wrapped by ObjectFactory. The explicit IList members only
 * cast their object arguments and call the typed members. Both CopyTo forms and the Enumerator
 * read through Count and the typed indexer. No copy of the items is kept in the members shown, so
 * each read reflects the native list at that moment.
 */
using System;
using System.Collections;

namespace Autodesk.Gis.Geometry
{
    public sealed partial class LineStringCollection : Runtime.Disposable, IList
    {
        #region Methods

        //
        // Initializes a new instance of the LineStringCollection class.
        // BY DESIGN: This constructor should only be called internally by
        //              this library and passed to C# user.
        //
        public LineStringCollection(IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
        {

        }

        //
        // Get the concrete implementation object (native) of this instance.
        // BY DESIGN: This method should only be called internally by
        //              this library and C# user SHOULD NOT call it.
        //
        internal unsafe GisLineStringCollection* GetImpObj()
        {
            // Reinterprets the handle held by the base Disposable as the native list type; every
            // NativeMethods call below starts from this pointer.
            return (GisLineStringCollection*)UnmanagedObject.ToPointer();
        }

        public int Count
        {
            // Asked of the native list on every read; the copy loops and the enumerator re-read it
            // on each pass, so a list changed mid-loop changes where they stop.
            get { unsafe { return NativeMethods.Count(GetImpObj()); } }
        }

        public int Add(ILineString value)
        {
            // A null item is sent as IntPtr.Zero; any other item must derive from
            // Runtime.Disposable or the cast throws InvalidCastException before native code runs.
            unsafe { return NativeMethods.Add(GetImpObj(), value == null ? IntPtr.Zero : ((Runtime.Disposable)value).UnmanagedObject); }
        }

        public bool Contains(ILineString value)
        {
            // Any non-negative index from IndexOf counts as found, so Contains and IndexOf cannot
            // disagree.
            return IndexOf(value) >= 0;
        }

        public int IndexOf(ILineString value)
        {
            // The match is made on the item's native pointer (IntPtr.Zero for null), so what
            // counts as equal is left to the native side; Contains and Remove treat a negative
            // result as absent.
            unsafe { return NativeMethods.IndexOf(GetImpObj(), value == null ? IntPtr.Zero : ((Runtime.Disposable)value).UnmanagedObject); }
        }

        public void Insert(int index, ILineString value)
        {
            unsafe { NativeMethods.Insert(GetImpObj(), index, value == null ? IntPtr.Zero : ((Runtime.Disposable)value).UnmanagedObject); }
        }

        public void Remove(ILineString value)
        {
            // Looking up first makes removing an absent item a quiet no-op; with duplicates, only
            // the one position IndexOf returns is removed.
            int index = IndexOf(value);
            if (index >= 0)
            {
                RemoveAt(index);
            }
        }

        public void RemoveAt(int index)
        {
            // The index goes straight to native code with no managed range check.
            unsafe { NativeMethods.RemoveAt(GetImpObj(), index); }
        }

        public void Clear()
        {
            unsafe { NativeMethods.Clear(GetImpObj()); }
        }

        #endregion

        #region Implementation of ICollection

        /// <summary>
        /// Copies every item into a one-dimensional array starting at index. Empty collection:
        /// nothing is written, even at index array.Length.
        /// </summary>
        void ICollection.CopyTo(Array array, int index)
        {
            if (null == array)
            {
                throw new ArgumentNullException();
            }
            if (index < 0)
            {
                throw new ArgumentOutOfRangeException();
            }
            // With array.Length 5 and Count 3, index 2 passes (2 + 3 = 5) and fills slots 2 to 4,
            // while index 3 fails (6 > 5); a multi-dimensional array also fails, and both throw
            // ArgumentException.
            if (array.Rank == 1 && index <= array.Length && (index + Count) <= array.Length)
            {
                int i = 0;
                // Needed because a do-while runs its body once before testing; without it an empty
                // list would still read item 0.
                if (0 < Count)
                {
                    do
                    {
                        // Array.SetValue checks the element type at run time, so an array that
                        // cannot hold the item throws InvalidCastException here, after earlier
                        // slots are already written.
                        array.SetValue(this[i], i + index);
                        i++;
                    } while (i < Count);
                }
            }
            else
            {
                throw new ArgumentException();
            }
        }
        /// <summary>
        /// The collection itself is the lock object; it is not synchronized, so callers lock on
        /// it themselves.
        /// </summary>
        object ICollection.SyncRoot
        {
            get
            {
                return this;
            }
        }
        bool ICollection.IsSynchronized => false;

        #endregion

        #region Implementation of IList

        bool IList.IsFixedSize => false;
        bool IList.IsReadOnly => false;
        int IList.Add(object value)
        {
            // A null argument passes the cast and reaches Add as IntPtr.Zero; an object of another
            // type throws InvalidCastException before native code is touched.
            return Add((ILineString)value);
        }
        bool IList.Contains(object value)
        {
            return Contains((ILineString)value);
        }
        int IList.IndexOf(object value)
        {
            return IndexOf((ILineString)value);
        }
        void IList.Insert(int index, object value)
        {
            Insert(index, (ILineString)value);
        }
        void IList.Remove(object value)
        {
            Remove((ILineString)value);
        }
        object IList.this[int index]
        {
            get
            {
                // Returns the typed indexer's result as object; the setter below casts the same
                // way IList.Add does.
                return this[index];
            }
            set
            {
                this[index] = (ILineString)value;
            }
        }

        #endregion

        #region Implementation of IEnumerable

        public IEnumerator GetEnumerator()
        {
            // Each call gets an independent cursor over the live collection, not a snapshot.
            return new Enumerator(this);
        }
        private partial class Enumerator : IEnumerator
        {
            public Enumerator(LineStringCollection col)
            {
                m_pCol = col;
                // Starts one before the first item so that the first MoveNext lands on index 0.
                m_nIdx = -1;
            }
            public virtual bool MoveNext()
            {
                // Pre-increment, then compare with the current Count; with Count 2 the calls give
                // index 0 true, 1 true, then 2 false.
                return (++m_nIdx < m_pCol.Count);
            }
            public virtual void Reset()
            {
                m_nIdx = -1;
            }
            public virtual object Current
            {
                // Reads the indexer at the cursor live, so it only has meaning after MoveNext has
                // returned true.
                get { return m_pCol[m_nIdx]; }
            }
            private LineStringCollection m_pCol;
            private int m_nIdx;
        }

        #endregion

        #region non-standard methods (added for convenience with C#)

        /// <summary>
        /// Typed form of the ICollection copy with the same rules. startAt may be at most
        /// array.Length and must leave room for Count items.
        /// </summary>
        public void CopyTo(ILineString[] array, int startAt)
        {
            if (null == array)
            {
                throw new ArgumentNullException();
            }
            if (startAt < 0)
            {
                throw new ArgumentOutOfRangeException();
            }
            // Same bounds as the untyped copy: with Length 4 and Count 4, startAt 0 passes, while
            // startAt 1 needs 5 slots and throws ArgumentException.
            if (array.Rank == 1 && startAt <= array.Length && ((Count + startAt) <= array.Length))
            {
                int i = 0;
                if (0 < Count)
                {
                    do
                    {
                        array.SetValue(this[i], i + startAt);
                        i++;
                    } while (i < Count);
                }
            }
            else
            {
                throw new ArgumentException();
            }
        }
        public ILineString this[int index]
        {
            // Asks the native list for the item pointer at index and hands it to ObjectFactory
            // with autoDelete true; the managed side makes no range check.
            get { unsafe { return ObjectFactory.CreateILineString(NativeMethods.GetItem<IntPtr>(GetImpObj(), index), true); } }
            // Stores the item's native pointer, or IntPtr.Zero for null, under the same cast rule
            // as Add.
            set { unsafe { NativeMethods.SetItem(GetImpObj(), index, value == null ? IntPtr.Zero : ((Runtime.Disposable)value).UnmanagedObject); } }
        }

        #endregion

        #region C# Dispose Pattern Implementations

        public void Destroy()
        {
            // Finalization is suppressed before Dispose, so the finalizer, which also calls
            // Dispose, does not run again after an explicit Destroy.
            GC.SuppressFinalize(this);
            Dispose();
        }
        ~LineStringCollection()
        {
            Dispose();
        }
        #endregion
    }
}
