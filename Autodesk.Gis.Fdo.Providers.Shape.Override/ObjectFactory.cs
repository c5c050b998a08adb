/*
 * Wraps native pointers in managed Shape provider override objects, with one static method per
 * wrapper type that passes the pointer and the autoDispose flag unchanged to that type's
 * constructor. No state is kept between calls.
 */
using Autodesk.Gis.Fdo.Providers.Shape.Override;
using System.Runtime.InteropServices;

namespace Autodesk.Gis.Fdo.Providers.Shape.Override
{
	public sealed class ObjectFactory
	{
		/// <summary>
		/// The U1 attribute marshals autoDispose as a one-byte boolean, as on each factory method
		/// here.
		/// </summary>
		public static ColumnDefinition CreateColumnDefinition(System.IntPtr ptr, [MarshalAs(UnmanagedType.U1)] bool autoDispose)
		{
			return new ColumnDefinition(ptr, autoDispose);
		}

		public static PropertyDefinition CreatePropertyDefinition(System.IntPtr ptr, [MarshalAs(UnmanagedType.U1)] bool autoDispose)
		{
			return new PropertyDefinition(ptr, autoDispose);
		}

		public static PropertyDefinitionCollection CreatePropertyDefinitionCollection(System.IntPtr ptr, [MarshalAs(UnmanagedType.U1)] bool autoDispose)
		{
			return new PropertyDefinitionCollection(ptr, autoDispose);
		}

		public static ClassDefinition CreateClassDefinition(System.IntPtr ptr, [MarshalAs(UnmanagedType.U1)] bool autoDispose)
		{
			return new ClassDefinition(ptr, autoDispose);
		}

		public static ClassCollection CreateClassCollection(System.IntPtr ptr, [MarshalAs(UnmanagedType.U1)] bool autoDispose)
		{
			return new ClassCollection(ptr, autoDispose);
		}

		/// <summary>
		/// The private constructor blocks instantiation, so callers use only the static methods.
		/// </summary>
		private ObjectFactory()
		{
		}
	}
}
