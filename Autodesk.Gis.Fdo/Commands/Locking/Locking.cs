using System;
using System.Runtime.InteropServices;
using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Fdo.Commands.Locking
{
	/// <summary>
	/// Locks the features of a class that the filter selects, and returns the conflicts
	/// with locks that others hold.
	/// </summary>
	internal class IAcquireLockImp : IFeatureCommandImp, IAcquireLock
	{
		#region IAcquireLock METHODS
		public LockType LockType
		{
			get { unsafe { return NativeMethods.Get<LockType>(GetImpObj(), "LockType"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "LockType", value); } }
		}

		public LockStrategy LockStrategy
		{
			get { unsafe { return NativeMethods.Get<LockStrategy>(GetImpObj(), "LockStrategy"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "LockStrategy", value); } }
		}

		public ILockConflictReader Execute()
		{
			unsafe { return ObjectFactory.CreateILockConflictReader(NativeMethods.Call<IntPtr>(GetImpObj(), "Execute"), true); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native acquire lock command. Ownership follows autoDelete.
		/// </summary>
		internal IAcquireLockImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		#endregion //INTERNAL FUNCTION
	}


	/// <summary>
	/// Gets the lock information of the features of a class that the filter selects.
	/// </summary>
	internal class IGetLockInfoImp : IFeatureCommandImp, IGetLockInfo
	{
		#region IGetLockInfo METHODS
		public ILockedObjectReader Execute()
		{
			unsafe { return ObjectFactory.CreateILockedObjectReader(NativeMethods.Call<IntPtr>(GetImpObj(), "Execute"), true); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native lock info command. Ownership follows autoDelete.
		/// </summary>
		internal IGetLockInfoImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		#endregion //INTERNAL FUNCTION
	}


	/// <summary>
	/// Gets the users that hold locks.
	/// </summary>
	internal class IGetLockOwnersImp : ICommandImp, IGetLockOwners
	{
		#region IGetLockOwners METHODS
		public ILockOwnersReader Execute()
		{
			unsafe { return ObjectFactory.CreateILockOwnersReader(NativeMethods.Call<IntPtr>(GetImpObj(), "Execute"), true); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native lock owners command. Ownership follows autoDelete.
		/// </summary>
		internal IGetLockOwnersImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		#endregion //INTERNAL FUNCTION
	}


	/// <summary>
	/// Gets the objects that a user has locked.
	/// </summary>
	internal class IGetLockedObjectsImp : ICommandImp, IGetLockedObjects
	{
		#region IGetLockedObjects METHODS
		public string LockOwner
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "LockOwner"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "LockOwner", value); } }
		}

		public ILockedObjectReader Execute()
		{
			unsafe { return ObjectFactory.CreateILockedObjectReader(NativeMethods.Call<IntPtr>(GetImpObj(), "Execute"), true); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native locked objects command. Ownership follows autoDelete.
		/// </summary>
		internal IGetLockedObjectsImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		#endregion //INTERNAL FUNCTION
	}


	/// <summary>
	/// Releases the locks on the features of a class that the filter selects, and returns
	/// the conflicts with locks that others hold.
	/// </summary>
	internal class IReleaseLockImp : IFeatureCommandImp, IReleaseLock
	{
		#region IReleaseLock METHODS
		public string LockOwner
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "LockOwner"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "LockOwner", value); } }
		}

		public ILockConflictReader Execute()
		{
			unsafe { return ObjectFactory.CreateILockConflictReader(NativeMethods.Call<IntPtr>(GetImpObj(), "Execute"), true); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native release lock command. Ownership follows autoDelete.
		/// </summary>
		internal IReleaseLockImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		#endregion //INTERNAL FUNCTION
	}


	/// <summary>
	/// Reads the lock conflicts of a command, one per ReadNext.
	/// </summary>
	internal class ILockConflictReaderImp : Disposable, ILockConflictReader
	{
		#region ILockConflictReader METHODS
		public string GetFeatureClassName()
		{
			unsafe { return NativeMethods.Call<string>(GetImpObj(), "GetFeatureClassName"); }
		}

		public PropertyValueCollection GetIdentity()
		{
			unsafe { return ObjectFactory.CreatePropertyValueCollection(NativeMethods.Call<IntPtr>(GetImpObj(), "GetIdentity"), true); }
		}

		public string GetLockOwner()
		{
			unsafe { return NativeMethods.Call<string>(GetImpObj(), "GetLockOwner"); }
		}

		public string GetLongTransaction()
		{
			unsafe { return NativeMethods.Call<string>(GetImpObj(), "GetLongTransaction"); }
		}

		public ConflictType GetConflictType()
		{
			unsafe { return NativeMethods.Call<ConflictType>(GetImpObj(), "GetConflictType"); }
		}

		public bool ReadNext()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "ReadNext"); }
		}

		public void Close()
		{
			unsafe { NativeMethods.Call(GetImpObj(), "Close"); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native lock conflict reader. Ownership follows autoDelete.
		/// </summary>
		internal ILockConflictReaderImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		internal unsafe void* GetImpObj()
		{
			return UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
	}


	/// <summary>
	/// Reads locked objects, one per ReadNext.
	/// </summary>
	internal class ILockedObjectReaderImp : Disposable, ILockedObjectReader
	{
		#region ILockedObjectReader METHODS
		public string GetFeatureClassName()
		{
			unsafe { return NativeMethods.Call<string>(GetImpObj(), "GetFeatureClassName"); }
		}

		public PropertyValueCollection GetIdentity()
		{
			unsafe { return ObjectFactory.CreatePropertyValueCollection(NativeMethods.Call<IntPtr>(GetImpObj(), "GetIdentity"), true); }
		}

		public string GetLockOwner()
		{
			unsafe { return NativeMethods.Call<string>(GetImpObj(), "GetLockOwner"); }
		}

		public LockType GetLockType()
		{
			unsafe { return NativeMethods.Call<LockType>(GetImpObj(), "GetLockType"); }
		}

		public string GetLongTransaction()
		{
			unsafe { return NativeMethods.Call<string>(GetImpObj(), "GetLongTransaction"); }
		}

		public bool ReadNext()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "ReadNext"); }
		}

		public void Close()
		{
			unsafe { NativeMethods.Call(GetImpObj(), "Close"); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native locked object reader. Ownership follows autoDelete.
		/// </summary>
		internal ILockedObjectReaderImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		internal unsafe void* GetImpObj()
		{
			return UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
	}


	/// <summary>
	/// Reads lock owners, one per ReadNext.
	/// </summary>
	internal class ILockOwnersReaderImp : Disposable, ILockOwnersReader
	{
		#region ILockOwnersReader METHODS
		public string GetLockOwner()
		{
			unsafe { return NativeMethods.Call<string>(GetImpObj(), "GetLockOwner"); }
		}

		public bool ReadNext()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "ReadNext"); }
		}

		public void Close()
		{
			unsafe { NativeMethods.Call(GetImpObj(), "Close"); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native lock owners reader. Ownership follows autoDelete.
		/// </summary>
		internal ILockOwnersReaderImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		internal unsafe void* GetImpObj()
		{
			return UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
	}
}
