/*
 * Exposes read-only facts about a connection's provider and its connection property dictionary,
 * each read by name from the native object through NativeMethods. The values are fetched again on
 * every access, and none of them has a setter.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Fdo.Connections
{
	/// <summary>
	/// Wraps the native description of a connection's provider and its property dictionary.
	/// </summary>
	internal class IConnectionInfoImp : Disposable, IConnectionInfo
	{
		#region IConnectionInfo METHODS
		public string ProviderName
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "ProviderName"); } }
		}

		public string ProviderDisplayName
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "ProviderDisplayName"); } }
		}

		public string ProviderDescription
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "ProviderDescription"); } }
		}

		public string ProviderVersion
		{
			// Versions come back as plain strings; nothing here parses or compares them.
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "ProviderVersion"); } }
		}

		public string FeatureDataObjectsVersion
		{
			get { unsafe { return NativeMethods.Get<string>(GetImpObj(), "FeatureDataObjectsVersion"); } }
		}

		public IConnectionPropertyDictionary ConnectionProperties
		{
			// Each read builds a new dictionary wrapper with autoDelete true, so separate reads
			// give separate objects to dispose.
			get { unsafe { return ObjectFactory.CreateIConnectionPropertyDictionary(NativeMethods.Get<IntPtr>(GetImpObj(), "ConnectionProperties"), true); } }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native connection info. Ownership follows autoDelete.
		/// </summary>
		internal IConnectionInfoImp(System.IntPtr unmanaged,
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
