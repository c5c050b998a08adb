/*
 * Exposes a native collection of property-definition overrides as a .NET IList. Every member works
 * through the unmanaged pointer held by the Disposable base: GetImpObj casts it, and NativeMethods
 * does the counting, reading, writing, searching and removal. Wrappers cross the boundary as their
 * UnmanagedObject, with null sent as IntPtr.Zero, and each read builds a new OvPropertyDefinition
 * wrapper. The nested Enumerator walks the list by index through Count and the indexer.
 */
namespace Autodesk.Gis.Fdo.Providers.Rdbms.Override
{
    using Autodesk.Gis.Runtime;
    using System;
    using System.Collections;

    public sealed partial class OvPropertyDefinitionCollection : Disposable, IList
    {
        /// <summary>
        /// The pointer and flag go straight to the Disposable base, which holds the pointer that
        /// GetImpObj reads for every later call.
        /// </summary>
        internal OvPropertyDefinitionCollection(IntPtr unmanaged, bool autoDelete) : base(unmanaged, autoDelete)
        {
        }

        /// <summary>
        /// Copies into a one-dimensional array starting at index; with Count 3 and index 2, a
        /// length-5 array gets slots 2, 3 and 4, while a length-4 array throws ArgumentException.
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
            if ((array.Rank == 1) && (index <= array.Length) && ((index + this.Count) <= array.Length))
            {
                for (int i = 0; i < this.Count; i++)
                {
                    // Each slot receives a new wrapper built by the indexer.
                    array.SetValue(this[i], i + index);
                }
            }
            else
            {
                throw new ArgumentException();
            }
        }

        /// <summary>
        /// The enumerator reads Count and items live, so changes made while enumerating show up in
        /// what it returns.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return new Enumerator(this);
        }

        /// <summary>
        /// Despite its name, size is the destination start offset, checked exactly as index is in
        /// the untyped CopyTo.
        /// </summary>
        public void CopyTo(OvPropertyDefinition[] array, int size)
        {
            if (null == array)
            {
                throw new ArgumentNullException();
            }
            if (size < 0)
            {
                throw new ArgumentOutOfRangeException();
            }
            if ((array.Rank == 1) && (size <= array.Length) && ((this.Count + size) <= array.Length))
            {
                for (int i = 0; i < this.Count; i++)
                {
                    array[i + size] = this[i];
                }
            }
            else
            {
                throw new ArgumentException();
            }
        }

        /// <summary>
        /// Reinterprets the base's pointer with no check; every native call in this class goes
        /// through it.
        /// </summary>
        internal unsafe FdoRdbmsOvPropertyDefinitionCollection* GetImpObj() => 
            ((FdoRdbmsOvPropertyDefinitionCollection*) base.UnmanagedObject.ToPointer());

        /// <summary>
        /// Suppresses finalization before releasing through Dispose(false), so the finalizer does
        /// not run for this object afterwards.
        /// </summary>
        public void Close()
        {
            GC.SuppressFinalize(this);
            this.Dispose(false);
        }

        /// <summary>
        /// Asked of the native side on each access, never cached.
        /// </summary>
        public unsafe int Count =>
            NativeMethods.Count(this.GetImpObj());

        public unsafe OvPropertyDefinition this[int index]
        {
            // Each read constructs a new wrapper with autoDelete true, so two reads of one index
            // give two distinct managed objects.
            get =>
                new OvPropertyDefinition(NativeMethods.GetItem<IntPtr>(this.GetImpObj(), index), true);
            set
            {
                // A null value is stored natively as IntPtr.Zero.
                NativeMethods.SetItem(this.GetImpObj(), index, (value == null) ? IntPtr.Zero : value.UnmanagedObject);
            }
        }

        public unsafe int Add(OvPropertyDefinition value) =>
            NativeMethods.Add(this.GetImpObj(), (value == null) ? IntPtr.Zero : value.UnmanagedObject);

        public bool Contains(OvPropertyDefinition value) =>
            (this.IndexOf(value) >= 0);

        /// <summary>
        /// Searches by the wrapped native pointer rather than by the managed wrapper; Contains and
        /// Remove both rely on a negative result meaning not found.
        /// </summary>
        public unsafe int IndexOf(OvPropertyDefinition value) =>
            NativeMethods.IndexOf(this.GetImpObj(), (value == null) ? IntPtr.Zero : value.UnmanagedObject);

        public unsafe void Insert(int index, OvPropertyDefinition value)
        {
            NativeMethods.Insert(this.GetImpObj(), index, (value == null) ? IntPtr.Zero : value.UnmanagedObject);
        }

        /// <summary>
        /// Does nothing when the item is absent; otherwise it makes two native calls, a search and
        /// then a removal by position.
        /// </summary>
        public void Remove(OvPropertyDefinition value)
        {
            int index = this.IndexOf(value);
            if (index >= 0)
            {
                this.RemoveAt(index);
            }
        }

        public unsafe void RemoveAt(int index)
        {
            NativeMethods.RemoveAt(this.GetImpObj(), index);
        }

        public unsafe void Clear()
        {
            NativeMethods.Clear(this.GetImpObj());
        }

        /// <summary>
        /// The collection itself is the lock object; it is not synchronized, so callers lock on
        /// it themselves.
        /// </summary>
        object ICollection.SyncRoot =>
            this;

        bool ICollection.IsSynchronized =>
            false;

        bool IList.IsFixedSize =>
            false;

        bool IList.IsReadOnly =>
            false;

        /// <summary>
        /// The casts throw InvalidCastException for other types, while null passes through and is
        /// sent as IntPtr.Zero.
        /// </summary>
        int IList.Add(object value) => 
            this.Add((OvPropertyDefinition) value);

        bool IList.Contains(object value) => 
            this.Contains((OvPropertyDefinition) value);

        int IList.IndexOf(object value) => 
            this.IndexOf((OvPropertyDefinition) value);

        void IList.Insert(int index, object value)
        {
            this.Insert(index, (OvPropertyDefinition) value);
        }

        void IList.Remove(object value)
        {
            this.Remove((OvPropertyDefinition) value);
        }

        object IList.this[int index]
        {
            get => 
                this[index];
            set
            {
                this[index] = (OvPropertyDefinition) value;
            }
        }

        private partial class Enumerator : IEnumerator
        {
            private OvPropertyDefinitionCollection m_pCol;
            /// <summary>
            /// Starts at -1, before the first element, as IEnumerator requires.
            /// </summary>
            private int m_nIdx;

            public Enumerator(OvPropertyDefinitionCollection elements)
            {
                this.m_pCol = elements;
                this.m_nIdx = -1;
            }

            /// <summary>
            /// With Count 2 the index moves -1 to 0 (true), 1 (true), 2 (false); Count is re-read
            /// each step.
            /// </summary>
            public virtual bool MoveNext()
            {
                this.m_nIdx++;
                return (this.m_nIdx < this.m_pCol.Count);
            }

            public virtual void Reset()
            {
                this.m_nIdx = -1;
            }

            /// <summary>
            /// Reads through the collection indexer, so each access yields a fresh wrapper.
            /// </summary>
            public virtual object Current =>
                this.m_pCol[this.m_nIdx];
        }
    }
}
