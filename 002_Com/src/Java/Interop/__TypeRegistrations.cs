/*
 * Registers an empty package list with the Android TypeManager and maps Java type names to .NET
 * types.
 */
using System;
using System.Linq;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string[0], new System.Converter<string, System.Type>[0]);
		}

		static Type Lookup (string[] mappings, string javaType) {
			string assemblyQualifiedName = TypeManager.LookupTypeMapping (mappings, javaType);
			// An unmapped Java type yields null instead of a lookup.
			if (assemblyQualifiedName == null) return null; else return Type.GetType (assemblyQualifiedName);
		}
	}
}
