/*
 * Reports which expression kinds and functions a connection accepts, reading both by name from the
 * native capabilities object through NativeMethods.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Gis.Runtime;
using Autodesk.Gis.Fdo.Expression;

namespace Autodesk.Gis.Fdo.Connections.Capabilities
{
	/// <summary>
	/// Wraps the native expression capabilities of a connection.
	/// </summary>
	internal class IExpressionCapabilitiesImp : Disposable, IExpressionCapabilities
	{
		#region IExpressionCapabilities METHODS
		public ExpressionType[] ExpressionTypes
		{
			get { unsafe { return NativeMethods.Get<ExpressionType[]>(GetImpObj(), "ExpressionTypes"); } }
		}

		/// <summary>
		/// Each read builds a new FunctionDefinitionCollection wrapper with autoDelete true, so
		/// repeated reads give separate objects to dispose.
		/// </summary>
		public FunctionDefinitionCollection Functions
		{
			get { unsafe { return ObjectFactory.CreateFunctionDefinitionCollection(NativeMethods.Get<IntPtr>(GetImpObj(), "Functions"), true); } }
		}

		#endregion
		#region INTERNAL FUNCTION
		internal IExpressionCapabilitiesImp(System.IntPtr unmanaged,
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
