/*
 * Registers empty package mappings with TypeManager. Lookup resolves a Java type name through
 * given mappings, returning null when unmapped.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			global::Android.Runtime.TypeManager.RegisterPackages (
					new string[]{},
					new Converter<string, Type>[]{}
			);
		}
		static Type Lookup (string[] mappings, string javaType)
		{
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			if (t == null) {
				return null;
			}
			return Type.GetType (t);
		}

	}
}
