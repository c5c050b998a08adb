/*
 * Exposes a native list of polygons as a mutable .NET IList. Each typed member converts its
 * polygon arguments to native pointers and forwards them through NativeMethods to the object that
 * GetImpObj exposes. Polygons read back are wrapped by ObjectFactory. The explicit IList members
 * cast their object arguments and delegate to the typed members. Both CopyTo forms and the
 * Enumerator use only Count and the typed indexer. The members shown hold no copy of the polygons,
 * so each read sees the native list as it is then.
 */
using System;
using System.Collections;

namespace Autodesk.Gis.Geometry
{
    public sealed partial class PolygonCollection : Runtime.Disposable, IList
    {
        #region Methods

        //
        // Initializes a new instance of the PolygonCollection class.
        // BY DESIGN: This constructor should only be called internally by
        //              this library and passed to C# user.
        //
        public PolygonCollection(IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
        {

        }

        //
        // Get the concrete implementation object (native) of this instance.
        // BY DESIGN: This method should only be called internally by
        //              this library and C# user SHOULD NOT call it.
        //
        internal unsafe GisPolygonCollection* GetImpObj()
        {
            // Reinterprets the base Disposable's handle as the native polygon list; every
            // NativeMethods call in this class begins from this pointer.
            return (GisPolygonCollection*)UnmanagedObject.ToPointer();
        }

        public int Count
        {
            // Queried natively on every access; the copy loops and the enumerator re-read it on
            // each pass, so changes made during a loop move its end.
            get { unsafe { return NativeMethods.Count(GetImpObj()); } }
        }

        public int Add(IPolygon value)
        {
            // Null is sent as IntPtr.Zero; any other polygon must derive from Runtime.Disposable,
            // or the cast throws InvalidCastException before the native call.
            unsafe { return NativeMethods.Add(GetImpObj(), value == null ? IntPtr.Zero : ((Runtime.Disposable)value).UnmanagedObject); }
        }

        public bool Contains(IPolygon value)
        {
            // An index of zero or more counts as present, which keeps Contains consistent with
            // IndexOf.
            return IndexOf(value) >= 0;
        }

        public int IndexOf(IPolygon value)
        {
            // The match is made on the polygon's native pointer (IntPtr.Zero for null), so the
            // native side decides equality; Contains and Remove treat a negative result as absent.
            unsafe { return NativeMethods.IndexOf(GetImpObj(), value == null ? IntPtr.Zero : ((Runtime.Disposable)value).UnmanagedObject); }
        }

        public void Insert(int index, IPolygon value)
        {
            unsafe { NativeMethods.Insert(GetImpObj(), index, value == null ? IntPtr.Zero : ((Runtime.Disposable)value).UnmanagedObject); }
        }

        public void Remove(IPolygon value)
        {
            // Looking up first makes removing a missing polygon a silent no-op; if it appears more
            // than once, only the position IndexOf reports is removed.
            int index = IndexOf(value);
            if (index >= 0)
            {
                RemoveAt(index);
            }
        }

        public void RemoveAt(int index)
        {
            // The index is handed to native code with no managed range check.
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
            // Example: with array.Length 3 and Count 1, index 2 passes (2 + 1 = 3) and fills slot
            // 2, while index 3 fails (4 > 3); a multi-dimensional array also fails, and both throw
            // ArgumentException.
            if (array.Rank == 1 && index <= array.Length && (index + Count) <= array.Length)
            {
                int i = 0;
                // Without this guard the do-while would run once on an empty list and read item 0.
                if (0 < Count)
                {
                    do
                    {
                        // Array.SetValue checks the element type at run time, so an unsuitable
                        // array throws InvalidCastException here, after earlier slots are already
                        // filled.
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
            // A null argument survives the cast and reaches Add as IntPtr.Zero; a non-polygon
            // object throws InvalidCastException before native code runs.
            return Add((IPolygon)value);
        }
        bool IList.Contains(object value)
        {
            return Contains((IPolygon)value);
        }
        int IList.IndexOf(object value)
        {
            return IndexOf((IPolygon)value);
        }
        void IList.Insert(int index, object value)
        {
            Insert(index, (IPolygon)value);
        }
        void IList.Remove(object value)
        {
            Remove((IPolygon)value);
        }
        object IList.this[int index]
        {
            get
            {
                // Gives back the typed indexer's polygon as object; the setter below uses the same
                // cast as IList.Add.
                return this[index];
            }
            set
            {
                this[index] = (IPolygon)value;
            }
        }

        #endregion

        #region Implementation of IEnumerable

        public IEnumerator GetEnumerator()
        {
            // Each call creates a separate cursor over the live collection rather than a snapshot.
            return new Enumerator(this);
        }
        private partial class Enumerator : IEnumerator
        {
            public Enumerator(PolygonCollection col)
            {
                m_pCol = col;
                // Starts one before the first polygon so that the first MoveNext moves to index 0.
                m_nIdx = -1;
            }
            public virtual bool MoveNext()
            {
                // Pre-increment, then test against the current Count; on an empty list the first
                // call gives index 0 and false.
                return (++m_nIdx < m_pCol.Count);
            }
            public virtual void Reset()
            {
                m_nIdx = -1;
            }
            public virtual object Current
            {
                // Reads the indexer at the cursor each time, so it only has meaning after MoveNext
                // has returned true.
                get { return m_pCol[m_nIdx]; }
            }
            private PolygonCollection m_pCol;
            private int m_nIdx;
        }

        #endregion

        #region non-standard methods (added for convenience with C#)

        /// <summary>
        /// Typed form of the ICollection copy with the same rules. startAt may be at most
        /// array.Length and must leave room for Count items.
        /// </summary>
        public void CopyTo(IPolygon[] array, int startAt)
        {
            if (null == array)
            {
                throw new ArgumentNullException();
            }
            if (startAt < 0)
            {
                throw new ArgumentOutOfRangeException();
            }
            // Same bounds as the untyped copy: with Length 5 and Count 2, startAt 3 passes (3 + 2
            // = 5), while startAt 4 needs 6 slots and throws ArgumentException.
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
        public IPolygon this[int index]
        {
            // Requests the polygon pointer at index from the native list and wraps it through
            // ObjectFactory with autoDelete true; no managed range check is made.
            get { unsafe { return ObjectFactory.CreateIPolygon(NativeMethods.GetItem<IntPtr>(GetImpObj(), index), true); } }
            // Writes the polygon's native pointer, or IntPtr.Zero for null, under the same cast
            // rule as Add.
            set { unsafe { NativeMethods.SetItem(GetImpObj(), index, value == null ? IntPtr.Zero : ((Runtime.Disposable)value).UnmanagedObject); } }
        }

        #endregion

        #region C# Dispose Pattern Implementations

        public void Destroy()
        {
            // Finalization is suppressed before Dispose, so after an explicit Destroy the
            // finalizer is not called for this object.
            GC.SuppressFinalize(this);
            Dispose();
        }
        ~PolygonCollection()
        {
        }
        #endregion
    }
}
