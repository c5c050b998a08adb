using System;
using System.Runtime.InteropServices;
using Autodesk.Gis.Runtime;

namespace Autodesk.Gis.Fdo.Connections
{
	/// <summary>
	/// Wraps a native connection property dictionary; the data store dictionary derives from it.
	/// </summary>
	internal class IConnectionPropertyDictionaryImp : Disposable, IConnectionPropertyDictionary
	{
		#region IConnectionPropertyDictionary METHODS
		public String[] PropertyNames
		{
			get { unsafe { return NativeMethods.Get<String[]>(GetImpObj(), "PropertyNames"); } }
		}

		public string GetProperty(string name)
		{
			unsafe { return NativeMethods.Call<string>(GetImpObj(), "GetProperty", name); }
		}

		public void SetProperty(string name, string value)
		{
			unsafe { NativeMethods.Call(GetImpObj(), "SetProperty", name, value); }
		}

		public string GetPropertyDefault(string name)
		{
			unsafe { return NativeMethods.Call<string>(GetImpObj(), "GetPropertyDefault", name); }
		}

		public bool IsPropertyRequired(string name)
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "IsPropertyRequired", name); }
		}

		public bool IsPropertyProtected(string name)
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "IsPropertyProtected", name); }
		}

		public bool IsPropertyEnumerable(string name)
		{
			unsafe { return NativeMethods.Call<bool>(GetImpObj(), "IsPropertyEnumerable", name); }
		}

		public String[] EnumeratePropertyValues(string name)
		{
			unsafe { return NativeMethods.Call<String[]>(GetImpObj(), "EnumeratePropertyValues", name); }
		}

		public String GetLocalizedName(string name)
		{
			unsafe { return NativeMethods.Call<String>(GetImpObj(), "GetLocalizedName", name); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native property dictionary. Ownership follows autoDelete.
		/// </summary>
		internal IConnectionPropertyDictionaryImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		/// <summary>
		/// The handle of the native dictionary; the data store dictionary hides this with its own
		/// typed version.
		/// </summary>
		internal unsafe void* GetImpObj()
		{
			return UnmanagedObject.ToPointer();
		}

		#endregion //INTERNAL FUNCTION
	}
}
