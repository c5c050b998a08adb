using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Autodesk.Gis.Fdo.Commands;
using Autodesk.Gis.Fdo.Connections;

using Autodesk.Gis.Fdo.Expression;
using Autodesk.Gis.Fdo.Commands.Network;

namespace Autodesk.Gis.Fdo.Commands.Network
{
    /// <summary>
    /// Base interface for network analysis commands
    /// </summary>
    internal class INetworkCommandImp : ICommandImp, INetworkCommand
    {
		#region INetworkCommand METHODS
		public string NetworkName
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "NetworkName"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "NetworkName", value); } }
		}

		public string NetworkLayerName
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "NetworkLayerName"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "NetworkLayerName", value); } }
		}

        /// <summary>
        /// Only a setter is declared: the cost limit is written to the native command, and read
        /// back through the base command's getter.
        /// </summary>
        public override double MaximumCost
        {
            set
            {
                base.MaximumCost = value;
            }
        }

		public int MaximumDepth
		{
			get { unsafe { return NativeMethods.Get<int>(GetImpObj(), "MaximumDepth"); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "MaximumDepth", value); } }
		}

		public void SetExcludeNodes(string className, Autodesk.Gis.Fdo.Filter.Filter filter)
		{
			unsafe { NativeMethods.Call(GetImpObj(), "SetExcludeNodes", className, filter == null ? IntPtr.Zero : filter.UnmanagedObject); }
		}

		public void SetIncludeNodes(string className, Autodesk.Gis.Fdo.Filter.Filter filter)
		{
			unsafe { NativeMethods.Call(GetImpObj(), "SetIncludeNodes", className, filter == null ? IntPtr.Zero : filter.UnmanagedObject); }
		}

		public INetworkReader Execute()
		{
			unsafe { return ObjectFactory.CreateINetworkReader(NativeMethods.Call<IntPtr>(GetImpObj(), "Execute"), true); }
		}

		#endregion
		/// <summary>
		/// Adds nothing to the base disposal; the native command is released by the base class
		/// according to the ownership flag given at construction.
		/// </summary>
		public override void Dispose() {
			base.Dispose();
		}
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps an existing native network command handle. The flag is marshalled as a single byte
		/// and tells the base class whether this wrapper owns the native object.
		/// </summary>
		internal INetworkCommandImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		/// <summary>
		/// Reinterprets the stored handle as a native network command pointer. The cast does no
		/// type check, so the handle must really point to an object of this native type.
		/// </summary>
		internal unsafe FdoINetworkCommand* GetImpObj()
		{
			return (FdoINetworkCommand*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		/// <summary>
		/// Suppresses later finalization first, then calls the finalizer at once. The reflected
		/// Finalize is invoked through virtual dispatch, so the most derived override runs.
		/// Reversing the two steps would let the collector queue a second finalization of the same
		/// object.
		/// </summary>
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// A class class which can be used to construct an all paths
	/// request to find or count all directed paths between two
	/// nodes in a network.
	/// </summary>
	internal class INetworkAllPathsCommandImp : INetworkCommandImp, INetworkAllPathsCommand
	{
		#region INetworkAllPathsCommand METHODS
		public void SetStartNetworkFeature(string className, PropertyValueCollection featId)
		{
			unsafe { NativeMethods.Call(GetImpObj(), "SetStartNetworkFeature", className, featId == null ? IntPtr.Zero : featId.UnmanagedObject); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native all-paths command. Ownership of the native object follows the one-byte
		/// autoDelete flag.
		/// </summary>
		internal INetworkAllPathsCommandImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		/// <summary>
		/// Hides the base GetImpObj and returns the same handle typed as the all-paths command.
		/// Callers holding a base-typed reference get the base pointer type instead.
		/// </summary>
		internal unsafe FdoINetworkAllPathsCommand* GetImpObj()
		{
			return (FdoINetworkAllPathsCommand*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// A class which can be used to construct a nearest neighbor
	/// request to find or count the nearest destination nodes to
	/// a source node on a network.
	/// </summary>
	internal class INetworkNearestNeighborsCommandImp : INetworkCommandImp, INetworkNearestNeighborsCommand
	{
		#region INetworkNearestNeighborsCommand METHODS
		public void SetStartNetworkFeature(string className, PropertyValueCollection featId)
		{
			unsafe { NativeMethods.Call(GetImpObj(), "SetStartNetworkFeature", className, featId == null ? IntPtr.Zero : featId.UnmanagedObject); }
		}

		public void SetNumberOfNeighbors(int number)
		{
			unsafe { NativeMethods.Call(GetImpObj(), "SetNumberOfNeighbors", number); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native nearest-neighbors command. Ownership follows autoDelete.
		/// </summary>
		internal INetworkNearestNeighborsCommandImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		/// <summary>
		/// Same handle, typed as the nearest-neighbors command. There is no runtime type check.
		/// </summary>
		internal unsafe FdoINetworkNearestNeighborsCommand* GetImpObj()
		{
			return (FdoINetworkNearestNeighborsCommand*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// A class which can be used to construct a reachable nodes
	/// request to count all network nodes that are reachable from
	/// a specific source node.
	/// </summary>
	internal class INetworkReachableNodesCommandImp : INetworkCommandImp, INetworkReachableNodesCommand
	{
		#region INetworkReachableNodesCommand METHODS
		public void SetStartNetworkFeature(string className, PropertyValueCollection featId)
		{
			unsafe { NativeMethods.Call(GetImpObj(), "SetStartNetworkFeature", className, featId == null ? IntPtr.Zero : featId.UnmanagedObject); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native reachable-nodes command. Ownership follows autoDelete.
		/// </summary>
		internal INetworkReachableNodesCommandImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		internal unsafe FdoINetworkReachableNodesCommand* GetImpObj()
		{
			return (FdoINetworkReachableNodesCommand*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// A class which can be used to construct a reaching nodes
	/// request to count all network nodes that have a specific
	/// destination node as a descendant.
	/// </summary>
	internal class INetworkReachingNodesCommandImp : INetworkCommandImp, INetworkReachingNodesCommand
	{
		#region INetworkReachingNodesCommand METHODS
		public void SetTargetNetworkFeature(string className, PropertyValueCollection featId)
		{
			unsafe { NativeMethods.Call(GetImpObj(), "SetTargetNetworkFeature", className, featId == null ? IntPtr.Zero : featId.UnmanagedObject); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native reaching-nodes command. Ownership follows autoDelete.
		/// </summary>
		internal INetworkReachingNodesCommandImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		internal unsafe FdoINetworkReachingNodesCommand* GetImpObj()
		{
			return (FdoINetworkReachingNodesCommand*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// A class which can be used to construct a shortest or the least costly
	/// path request to find or count the directed path between a source
	/// and destination node.
	/// </summary>
	internal class INetworkShortestPathCommandImp : INetworkCommandImp, INetworkShortestPathCommand
	{
		#region INetworkShortestPathCommand METHODS
		public void SetStartNetworkFeature(string className, PropertyValueCollection featId)
		{
			unsafe { NativeMethods.Call(GetImpObj(), "SetStartNetworkFeature", className, featId == null ? IntPtr.Zero : featId.UnmanagedObject); }
		}

		public void SetEndNetworkFeature(string className, PropertyValueCollection featId)
		{
			unsafe { NativeMethods.Call(GetImpObj(), "SetEndNetworkFeature", className, featId == null ? IntPtr.Zero : featId.UnmanagedObject); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native shortest-path command. Ownership follows autoDelete.
		/// </summary>
		internal INetworkShortestPathCommandImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		internal unsafe FdoINetworkShortestPathCommand* GetImpObj()
		{
			return (FdoINetworkShortestPathCommand*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// A class which can be used to construct a Traveling Salesman Problem
	/// request to find what is the shortest and or the least costly path
	/// that the traveling salesman should take in order to reach a specified
	/// set of destination nodes starting from a known source node.
	/// </summary>
	internal class INetworkTSPCommandImp : INetworkCommandImp, INetworkTSPCommand
	{
		#region INetworkTSPCommand METHODS
		public void SetNodeFeatures(string className, Autodesk.Gis.Fdo.Filter.Filter filter)
		{
			unsafe { NativeMethods.Call(GetImpObj(), "SetNodeFeatures", className, filter == null ? IntPtr.Zero : filter.UnmanagedObject); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native traveling salesman command. Ownership follows autoDelete.
		/// </summary>
		internal INetworkTSPCommandImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		internal unsafe FdoINetworkTSPCommand* GetImpObj()
		{
			return (FdoINetworkTSPCommand*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// A class which can be used to construct a within cost request
	/// to count all edges of a network that are within a specific cost
	/// of a destination node.
	/// </summary>
	internal class INetworkWithinCostCommandImp : INetworkCommandImp, INetworkWithinCostCommand
	{
		#region INetworkWithinCostCommand METHODS
		public void SetStartNetworkFeature(string className, PropertyValueCollection featId)
		{
			unsafe { NativeMethods.Call(GetImpObj(), "SetStartNetworkFeature", className, featId == null ? IntPtr.Zero : featId.UnmanagedObject); }
		}

		public void SetCost(double cost)
		{
			unsafe { NativeMethods.Call(GetImpObj(), "SetCost", cost); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native within-cost command. Ownership follows autoDelete.
		/// </summary>
		internal INetworkWithinCostCommandImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		internal unsafe FdoINetworkWithinCostCommand* GetImpObj()
		{
			return (FdoINetworkWithinCostCommand*)UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
		public void FinalizeNow() {
			GC.SuppressFinalize(this);
			typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}

	}


	/// <summary>
	/// Reads the nodes and links of one path, one element per ReadNext.
	/// </summary>
	internal class INetworkPathReaderImp : Autodesk.Gis.Runtime.Disposable, INetworkPathReader
	{
		#region INetworkPathReader METHODS
		public bool ReadNext()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "ReadNext"); }
		}

		public bool IsNode()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "IsNode"); }
		}

		public PropertyValueCollection GetId()
		{
			unsafe { return ObjectFactory.CreatePropertyValueCollection(NativeMethods.Call<IntPtr>(GetImpObj(), "GetId"), true); }
		}

		public PropertyValueCollection GetEndNode()
		{
			unsafe { return ObjectFactory.CreatePropertyValueCollection(NativeMethods.Call<IntPtr>(GetImpObj(), "GetEndNode"), true); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native path reader. Ownership follows autoDelete.
		/// </summary>
		internal INetworkPathReaderImp(System.IntPtr unmanaged,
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
	/// Reads the paths that a network command found, one per ReadNext, with their cost.
	/// </summary>
	internal class INetworkReaderImp : Autodesk.Gis.Runtime.Disposable, INetworkReader
	{
		#region INetworkReader METHODS
		public bool ReadNext()
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "ReadNext"); }
		}

		public INetworkPathReader GetPath()
		{
			unsafe { return ObjectFactory.CreateINetworkPathReader(NativeMethods.Call<IntPtr>(GetImpObj(), "GetPath"), true); }
		}

		public double GetCost()
		{
			unsafe { return NativeMethods.Call<double>(GetImpObj(), "GetCost"); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native network reader. Ownership follows autoDelete.
		/// </summary>
		internal INetworkReaderImp(System.IntPtr unmanaged,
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
