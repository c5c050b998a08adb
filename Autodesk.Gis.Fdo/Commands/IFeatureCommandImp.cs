using System;
using System.Runtime.InteropServices;
using Autodesk.Gis.Fdo.Expression;

namespace Autodesk.Gis.Fdo.Commands
{
	/// <summary>
	/// The base of the commands that act on the features of one class, chosen by a filter.
	/// </summary>
	internal class IFeatureCommandImp : ICommandImp, IFeatureCommand
	{
		#region IFeatureCommand METHODS
		public Identifier FeatureClassName
		{
			get { unsafe { return new Identifier(NativeMethods.Get<IntPtr>(GetImpObj(), "FeatureClassName"), true); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "FeatureClassName", value == null ? IntPtr.Zero : value.UnmanagedObject); } }
		}

		public void SetFeatureClassName(string value)
		{
			unsafe { NativeMethods.Call(GetImpObj(), "SetFeatureClassName", value); }
		}

		public Autodesk.Gis.Fdo.Filter.Filter Filter
		{
			get { unsafe { return new Autodesk.Gis.Fdo.Filter.Filter(NativeMethods.Get<IntPtr>(GetImpObj(), "Filter"), true); } }
			set { unsafe { NativeMethods.Set(GetImpObj(), "Filter", value == null ? IntPtr.Zero : value.UnmanagedObject); } }
		}

		public void SetFilter(string value)
		{
			unsafe { NativeMethods.Call(GetImpObj(), "SetFilter", value); }
		}

		#endregion
		#region INTERNAL FUNCTION
		/// <summary>
		/// Wraps a native feature command. Ownership follows autoDelete.
		/// </summary>
		internal IFeatureCommandImp(System.IntPtr unmanaged,
			[MarshalAs(UnmanagedType.U1)] bool autoDelete)
			: base(unmanaged, autoDelete) {
		}

		#endregion //INTERNAL FUNCTION
	}
}
