using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Connections;

using Autodesk.Gis.Fdo.Expression;
using Autodesk.Gis.Fdo.Commands.LongTransaction;

namespace Autodesk.Gis.Fdo.Commands.LongTransaction
{
	/// <summary>
	/// (A)ctivate (L)ong (T)ransaction
	/// Activates the long transaction corresponding to the name provided. The
	/// providers will update their state to reflect the current active long
	/// transaction, and map a generic update/insert/delete command to an
	/// update/insert/delete into the active long transaction.
	/// The provider will choose the parent transaction of the name provided
	/// and the checkpoint is set to the current open checkpoint if one exists.
	/// </summary>
	internal class IActivateLongTransactionImp : ICommandImp, IActivateLongTransaction
	{
		#region IActivateLongTransaction METHODS
		public string Name
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "Name"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "Name", value); } }
		}

		public void Execute()
		{
			unsafe { NativeMethods.Call(GetImpObj(), "Execute"); }
		}

		#endregion
		/// <summary>
		/// Only forwards to the base class; native release depends on the autoDelete flag given at
		/// construction.
		/// </summary>
		public override void Dispose() {
			base.Dispose();
		}
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps an existing native activate command. The flag, marshalled as one byte, decides
		/// whether disposing this wrapper may delete the native object.
		/// </summary>
		internal IActivateLongTransactionImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		/// <summary>
		/// Reinterprets the handle as the native activate command. It is only valid while the
		/// native object behind the handle is alive.
		/// </summary>
		internal unsafe FdoIActivateLongTransaction* GetImpObj()
		{
			return (FdoIActivateLongTransaction*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		/// <summary>
		/// Finalization is suppressed before the finalizer is invoked, so it runs exactly once here
		/// and not again on the collector thread. The reflected call dispatches to the most derived
		/// Finalize.
		/// </summary>
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// A command to activate a named checkpoint.  The
	/// providers will update their state to reflect the active checkpoint.
	/// </summary>
	internal class IActivateLongTransactionCheckpointImp : ICommandImp, IActivateLongTransactionCheckpoint
	{
		#region IActivateLongTransactionCheckpoint METHODS
		public string CheckpointName
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "CheckpointName"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "CheckpointName", value); } }
		}

		public void Execute()
		{
			unsafe { NativeMethods.Call(GetImpObj(), "Execute"); }
		}

		#endregion
		public override void Dispose() {
			base.Dispose();
		}
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native checkpoint activation command. Ownership follows autoDelete.
		/// </summary>
		internal IActivateLongTransactionCheckpointImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		/// <summary>
		/// Same handle, typed as the checkpoint activation command. The cast is unchecked.
		/// </summary>
		internal unsafe FdoIActivateLongTransactionCheckpoint* GetImpObj()
		{
			return (FdoIActivateLongTransactionCheckpoint*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// A command to change a existing checkpoints' lock and suppress privilieges.
	/// </summary>
	internal class IChangeLongTransactionPrivilegesImp : ICommandImp, IChangeLongTransactionPrivileges
	{
		#region IChangeLongTransactionPrivileges METHODS
		public string LongTransactionName
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "LongTransactionName"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "LongTransactionName", value); } }
		}

		public string UserName
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "UserName"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "UserName", value); } }
		}

		public int Privileges
		{
			get { unsafe { return NativeMethods.Get<int>(GetImpObj(), "Privileges"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "Privileges", value); } }
		}

		public LongTransactionPrivilegeOperations Operation
		{
			get { unsafe { return NativeMethods.Get<LongTransactionPrivilegeOperations>(GetImpObj(), "Operation"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "Operation", value); } }
		}

		public void Execute()
		{
			unsafe { NativeMethods.Call(GetImpObj(), "Execute"); }
		}

		#endregion
		public override void Dispose() {
			base.Dispose();
		}
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native privilege change command. Ownership follows autoDelete.
		/// </summary>
		internal IChangeLongTransactionPrivilegesImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		internal unsafe FdoIChangeLongTransactionPrivileges* GetImpObj()
		{
			return (FdoIChangeLongTransactionPrivileges*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// A command to add suppression entries to a checkpoint.  This command
	/// call requires that a checkpoint is alrady active or has been specified.
	/// </summary>
	internal class IChangeLongTransactionSetImp : ICommandImp, IChangeLongTransactionSet
	{
		#region IChangeLongTransactionSet METHODS
		public string LongTransactionName
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "LongTransactionName"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "LongTransactionName", value); } }
		}

		public LongTransactionSetOperations Operation
		{
			get { unsafe { return NativeMethods.Get<LongTransactionSetOperations>(GetImpObj(), "Operation"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "Operation", value); } }
		}

		public void Execute()
		{
			unsafe { NativeMethods.Call(GetImpObj(), "Execute"); }
		}

		#endregion
		public override void Dispose() {
			base.Dispose();
		}
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native set change command. Ownership follows autoDelete.
		/// </summary>
		internal IChangeLongTransactionSetImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		internal unsafe FdoIChangeLongTransactionSet* GetImpObj()
		{
			return (FdoIChangeLongTransactionSet*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// A command to commit/apply changes made in the active long transaction into
	/// the parent transaction.  All changes made in the current transaction will
	/// be lost, and the current transaction will roll back to be the parent of
	/// the current active long transaction, and the checkpoint will be the current
	/// checkpoint of the parent if one exists.
	/// </summary>
	internal class ICommitLongTransactionImp : IFeatureCommandImp, ICommitLongTransaction
	{
		#region ICommitLongTransaction METHODS
		public string Name
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "Name"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "Name", value); } }
		}

		public ILongTransactionConflictDirectiveEnumerator Execute()
		{
			unsafe { return ObjectFactory.CreateILongTransactionConflictDirectiveEnumerator(NativeMethods.Call<IntPtr>(GetImpObj(), "Execute"), true); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Unlike most commands in this file, commit derives from the feature command wrapper, so
		/// it inherits feature command behaviour. It also has no Dispose override of its own.
		/// </summary>
		internal ICommitLongTransactionImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		/// <summary>
		/// Hides the feature command GetImpObj and returns the handle typed as the commit command.
		/// </summary>
		internal unsafe FdoICommitLongTransaction* GetImpObj()
		{
			return (FdoICommitLongTransaction*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// A command to create a long transaction with the given name and description.
	/// If the name given is null or is invalid, the provider will name the long
	/// transaction and return the name of the long transaction in the return value.
	/// This command also updates the current context of the provider to be the long
	/// transaction, and sets the active long transaction to this new transaction.
	/// </summary>
	internal class ICreateLongTransactionImp : ICommandImp, ICreateLongTransaction
	{
		#region ICreateLongTransaction METHODS
		public string Name
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "Name"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "Name", value); } }
		}

		public string Description
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "Description"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "Description", value); } }
		}

		public void Execute()
		{
			unsafe { NativeMethods.Call(GetImpObj(), "Execute"); }
		}

		#endregion
		public override void Dispose() {
			base.Dispose();
		}
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native create command. Ownership follows autoDelete.
		/// </summary>
		internal ICreateLongTransactionImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		internal unsafe FdoICreateLongTransaction* GetImpObj()
		{
			return (FdoICreateLongTransaction*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// A command to create a named checkpoint.  If no long transaction is
	/// active, the command will fail.  This command can succeed even if the
	/// active long transaction does not support checkpoints (although the
	/// command will not succeed in setting the current checkpoint of the
	/// transaction in this case).  The checkpoint may be just a placemark
	/// within the parent long transaction.  If no name is provided the
	/// provider will name the long transaction checkpoint and the name is
	/// returned in the FdoICreateLongTransactionCheckpoint::GetName() function.
	/// This command sets the current checkpoint to the checkpoint created.  The
	/// named checkpoint created will be the active checkpoint.
	/// </summary>
	internal class ICreateLongTransactionCheckpointImp : ICommandImp, ICreateLongTransactionCheckpoint
	{
		#region ICreateLongTransactionCheckpoint METHODS
		public string LongTransactionName
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "LongTransactionName"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "LongTransactionName", value); } }
		}

		public string CheckpointName
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "CheckpointName"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "CheckpointName", value); } }
		}

		public string CheckpointDescription
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "CheckpointDescription"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "CheckpointDescription", value); } }
		}

		public void Execute()
		{
			unsafe { NativeMethods.Call(GetImpObj(), "Execute"); }
		}

		#endregion
		public override void Dispose() {
			base.Dispose();
		}
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native checkpoint creation command. Ownership follows autoDelete.
		/// </summary>
		internal ICreateLongTransactionCheckpointImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		internal unsafe FdoICreateLongTransactionCheckpoint* GetImpObj()
		{
			return (FdoICreateLongTransactionCheckpoint*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// A command used to deactivate either the entire transaction or a checkpoint.
	/// If only the checkpoint is deactivated, the command determines if the
	/// requested checkpoint is active.  If so, it then determines the parent
	/// checkpoint of this checkpoint and sets it to be the active checkpoint.
	/// If there is no parent checkpoint, there is no active checkpoint, and all
	/// modifications to the database will be made in the context of parent long
	/// transaction.
	/// If all changes for the transaction are to be suppressed, the
	/// checkpoint must be the 'root' checkpoint of the transaction.
	/// </summary>
	internal class IDeactivateLongTransactionImp : ICommandImp, IDeactivateLongTransaction
	{
		#region IDeactivateLongTransaction METHODS
		public void Execute()
		{
			unsafe { NativeMethods.Call(GetImpObj(), "Execute"); }
		}

		#endregion
		public override void Dispose() {
			base.Dispose();
		}
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native deactivate command. Ownership follows autoDelete.
		/// </summary>
		internal IDeactivateLongTransactionImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		internal unsafe FdoIDeactivateLongTransaction* GetImpObj()
		{
			return (FdoIDeactivateLongTransaction*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// A command to freeze the contents of a transaction and its
	/// descendants. This prevents any further changes to be made to transaction.
	/// </summary>
	internal class IFreezeLongTransactionImp : ICommandImp, IFreezeLongTransaction
	{
		#region IFreezeLongTransaction METHODS
		public string Name
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "Name"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "Name", value); } }
		}

		public LongTransactionFreezeOperations Operation
		{
			get { unsafe { return NativeMethods.Get<LongTransactionFreezeOperations>(GetImpObj(), "Operation"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "Operation", value); } }
		}

		public void Execute()
		{
			unsafe { NativeMethods.Call(GetImpObj(), "Execute"); }
		}

		#endregion
		public override void Dispose() {
			base.Dispose();
		}
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native freeze command. Ownership follows autoDelete.
		/// </summary>
		internal IFreezeLongTransactionImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		internal unsafe FdoIFreezeLongTransaction* GetImpObj()
		{
			return (FdoIFreezeLongTransaction*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// A command to retrieve all of the checkpoints within a long transaction
	/// and their descriptions.
	/// </summary>
	internal class IGetLongTransactionCheckpointsImp : ICommandImp, IGetLongTransactionCheckpoints
	{
		#region IGetLongTransactionCheckpoints METHODS
		public string LongTransactionName
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "LongTransactionName"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "LongTransactionName", value); } }
		}

		public ILongTransactionCheckpointReader Execute()
		{
			unsafe { return ObjectFactory.CreateILongTransactionCheckpointReader(NativeMethods.Call<IntPtr>(GetImpObj(), "Execute"), true); }
		}

		#endregion
		public override void Dispose() {
			base.Dispose();
		}
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native checkpoint listing command. Ownership follows autoDelete.
		/// </summary>
		internal IGetLongTransactionCheckpointsImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		internal unsafe FdoIGetLongTransactionCheckpoints* GetImpObj()
		{
			return (FdoIGetLongTransactionCheckpoints*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// A command to find the lock status and suppress privileges for users of
	/// a checkpoints.
	/// </summary>
	internal class IGetLongTransactionPrivilegesImp : ICommandImp, IGetLongTransactionPrivileges
	{
		#region IGetLongTransactionPrivileges METHODS
		public string LongTransactionName
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "LongTransactionName"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "LongTransactionName", value); } }
		}

		public ILongTransactionPrivilegeReader Execute()
		{
			unsafe { return ObjectFactory.CreateILongTransactionPrivilegeReader(NativeMethods.Call<IntPtr>(GetImpObj(), "Execute"), true); }
		}

		#endregion
		public override void Dispose() {
			base.Dispose();
		}
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native privilege query command. Ownership follows autoDelete.
		/// </summary>
		internal IGetLongTransactionPrivilegesImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		internal unsafe FdoIGetLongTransactionPrivileges* GetImpObj()
		{
			return (FdoIGetLongTransactionPrivileges*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// A command to find the all of the long transactions in the system and their
	/// status.
	/// </summary>
	internal class IGetLongTransactionsImp : ICommandImp, IGetLongTransactions
	{
		#region IGetLongTransactions METHODS
		public string Name
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "Name"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "Name", value); } }
		}

		public ILongTransactionReader Execute()
		{
			unsafe { return ObjectFactory.CreateILongTransactionReader(NativeMethods.Call<IntPtr>(GetImpObj(), "Execute"), true); }
		}

		#endregion
		public override void Dispose() {
			base.Dispose();
		}
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native transaction listing command. Ownership follows autoDelete.
		/// </summary>
		internal IGetLongTransactionsImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		internal unsafe FdoIGetLongTransactions* GetImpObj()
		{
			return (FdoIGetLongTransactions*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// A command to find the contents of a checkpoint.
	/// </summary>
	internal class IGetLongTransactionsInSetImp : ICommandImp, IGetLongTransactionsInSet
	{
		#region IGetLongTransactionsInSet METHODS
		public ILongTransactionSetReader Execute()
		{
			unsafe { return ObjectFactory.CreateILongTransactionSetReader(NativeMethods.Call<IntPtr>(GetImpObj(), "Execute"), true); }
		}

		#endregion
		public override void Dispose() {
			base.Dispose();
		}
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native set contents command. Ownership follows autoDelete.
		/// </summary>
		internal IGetLongTransactionsInSetImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		internal unsafe FdoIGetLongTransactionsInSet* GetImpObj()
		{
			return (FdoIGetLongTransactionsInSet*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// A command to roll back changes made in the active long transaction.  All
	/// changes made in the current transaction will be lost, and the current
	/// transaction will roll back to be the parent of the current active long
	/// transaction, and the checkpoint will be the current checkpoint of the
	/// parent if one exists.
	/// </summary>
	internal class IRollbackLongTransactionImp : IFeatureCommandImp, IRollbackLongTransaction
	{
		#region IRollbackLongTransaction METHODS
		public string Name
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "Name"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "Name", value); } }
		}

		public void Execute()
		{
			unsafe { NativeMethods.Call(GetImpObj(), "Execute"); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Like commit, rollback derives from the feature command wrapper rather than the plain
		/// command wrapper.
		/// </summary>
		internal IRollbackLongTransactionImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		/// <summary>
		/// Hides the inherited GetImpObj and returns the handle typed as the rollback command.
		/// </summary>
		internal unsafe FdoIRollbackLongTransaction* GetImpObj()
		{
			return (FdoIRollbackLongTransaction*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// A command to roll back to the checkpoint provided.  The changes made
	/// since after that checkpoint will be lost and the parent checkpoint of
	/// the rolled back checkpoint will become the new current checkpoint.  If
	/// there is no parent checkpoint, the current checkpoint will be set to null.
	/// </summary>
	internal class IRollbackLongTransactionCheckpointImp : ICommandImp, IRollbackLongTransactionCheckpoint
	{
		#region IRollbackLongTransactionCheckpoint METHODS
		public string LongTransactionName
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "LongTransactionName"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "LongTransactionName", value); } }
		}

		public string CheckpointName
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "CheckpointName"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "CheckpointName", value); } }
		}

		public void Execute()
		{
			unsafe { NativeMethods.Call(GetImpObj(), "Execute"); }
		}

		#endregion
		public override void Dispose() {
			base.Dispose();
		}
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native checkpoint rollback command. Ownership follows autoDelete.
		/// </summary>
		internal IRollbackLongTransactionCheckpointImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		internal unsafe FdoIRollbackLongTransactionCheckpoint* GetImpObj()
		{
			return (FdoIRollbackLongTransactionCheckpoint*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// Reads the checkpoints of a long transaction, one per ReadNext.
	/// </summary>
	internal class ILongTransactionCheckpointReaderImp : Autodesk.Gis.Runtime.Disposable, ILongTransactionCheckpointReader
	{
		#region ILongTransactionCheckpointReader METHODS
		public string GetCheckpointName()
		{
			unsafe { return NativeMethods.Call<string>(GetImpObj(), "GetCheckpointName"); }
		}

		public string GetCheckpointDescription()
		{
			unsafe { return NativeMethods.Call<string>(GetImpObj(), "GetCheckpointDescription"); }
		}

		public DateTime GetCreationDate()
		{
			unsafe { return NativeMethods.Call<DateTime>(GetImpObj(), "GetCreationDate"); }
		}

		public bool IsActive()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "IsActive"); }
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
		/// Wraps a native checkpoint reader. Ownership follows autoDelete.
		/// </summary>
		internal ILongTransactionCheckpointReaderImp(System.IntPtr unmanaged,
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
	/// Walks the conflicts that a commit found, and takes the resolution of each.
	/// </summary>
	internal class ILongTransactionConflictDirectiveEnumeratorImp : Autodesk.Gis.Runtime.Disposable, ILongTransactionConflictDirectiveEnumerator
	{
		#region ILongTransactionConflictDirectiveEnumerator METHODS
		public string FeatureClassName
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "FeatureClassName"); } }
		}

		public PropertyValueCollection Identity
		{
			get { unsafe { return ObjectFactory.CreatePropertyValueCollection(NativeMethods.Get<IntPtr>(GetImpObj(), "Identity"), true); } }
		}

		public LongTransactionConflictResolution Resolution
		{
			get { unsafe { return NativeMethods.Get<LongTransactionConflictResolution>(GetImpObj(), "Resolution"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "Resolution", value); } }
		}

		public int Count
		{
			get { unsafe { return NativeMethods.Get<int>(GetImpObj(), "Count"); } }
		}

		public bool ReadNext()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "ReadNext"); }
		}

		public void Reset()
		{
			unsafe { NativeMethods.Call(GetImpObj(), "Reset"); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native conflict directive enumerator. Ownership follows autoDelete.
		/// </summary>
		internal ILongTransactionConflictDirectiveEnumeratorImp(System.IntPtr unmanaged,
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
	/// Reads the privileges that users hold on a long transaction, one user per ReadNext.
	/// </summary>
	internal class ILongTransactionPrivilegeReaderImp : Autodesk.Gis.Runtime.Disposable, ILongTransactionPrivilegeReader
	{
		#region ILongTransactionPrivilegeReader METHODS
		public string GetUsername()
		{
			unsafe { return NativeMethods.Call<string>(GetImpObj(), "GetUsername"); }
		}

		public int GetPrivileges()
		{
			unsafe { return NativeMethods.Call<int>(GetImpObj(), "GetPrivileges"); }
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
		/// Wraps a native privilege reader. Ownership follows autoDelete.
		/// </summary>
		internal ILongTransactionPrivilegeReaderImp(System.IntPtr unmanaged,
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
	/// Reads long transactions, one per ReadNext.
	/// </summary>
	internal class ILongTransactionReaderImp : Autodesk.Gis.Runtime.Disposable, ILongTransactionReader
	{
		#region ILongTransactionReader METHODS
		public string GetName()
		{
			unsafe { return NativeMethods.Call<string>(GetImpObj(), "GetName"); }
		}

		public string GetDescription()
		{
			unsafe { return NativeMethods.Call<string>(GetImpObj(), "GetDescription"); }
		}

		public ILongTransactionReader GetChildren()
		{
			unsafe { return ObjectFactory.CreateILongTransactionReader(NativeMethods.Call<IntPtr>(GetImpObj(), "GetChildren"), true); }
		}

		public ILongTransactionReader GetParents()
		{
			unsafe { return ObjectFactory.CreateILongTransactionReader(NativeMethods.Call<IntPtr>(GetImpObj(), "GetParents"), true); }
		}

		public string GetOwner()
		{
			unsafe { return NativeMethods.Call<string>(GetImpObj(), "GetOwner"); }
		}

		public DateTime GetCreationDate()
		{
			unsafe { return NativeMethods.Call<DateTime>(GetImpObj(), "GetCreationDate"); }
		}

		public bool IsActive()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "IsActive"); }
		}

		public bool IsFrozen()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "IsFrozen"); }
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
		/// Wraps a native long transaction reader. Ownership follows autoDelete.
		/// </summary>
		internal ILongTransactionReaderImp(System.IntPtr unmanaged,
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
	/// Reads the long transactions of the selection set, one per ReadNext.
	/// </summary>
	internal class ILongTransactionSetReaderImp : Autodesk.Gis.Runtime.Disposable, ILongTransactionSetReader
	{
		#region ILongTransactionSetReader METHODS
		public string GetLongTransactionName()
		{
			unsafe { return NativeMethods.Call<string>(GetImpObj(), "GetLongTransactionName"); }
		}

		public string GetOwner()
		{
			unsafe { return NativeMethods.Call<string>(GetImpObj(), "GetOwner"); }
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
		/// Wraps a native long transaction set reader. Ownership follows autoDelete.
		/// </summary>
		internal ILongTransactionSetReaderImp(System.IntPtr unmanaged,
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
