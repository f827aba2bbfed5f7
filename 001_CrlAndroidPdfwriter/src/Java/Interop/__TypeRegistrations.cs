/*
 * Registers Java package-to-.NET type mappings with TypeManager, but both arrays passed here are
 * empty, so no package names or converters are added.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Java.Interop {
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages(
					new string [] {
					},
					new Converter<string, Type> [] { 
					}
					);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string t = TypeManager.LookupTypeMapping (mappings, javaType);
			// When TypeManager has no mapping for the Java type, null is returned and Type.GetType
			// is not attempted.
			if (t == null)
				return null;
			return Type.GetType (t);
		}
	}
}
