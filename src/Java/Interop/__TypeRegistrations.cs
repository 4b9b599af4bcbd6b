/*
 * Registers Java package-to-type mappings with the type manager; both arrays are empty, so none
 * are added.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Interop {
	internal class __TypeRegistrations
	{
		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages (new string [] {}, new Converter<string, Type> [] {});
		}
		
		private static Type Lookup (string[] mappings, string javaType)
		{
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			// Null when no mapping matches javaType.
			if (t is null)
				return null;
			return Type.GetType (t);
		}	
	}
}
