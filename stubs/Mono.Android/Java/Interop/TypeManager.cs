// Stand-in for Mono.Android's Java.Interop.TypeManager: the map from Java class names to managed
// binding types that each binding assembly registers.
using System;
using System.Collections.Generic;

namespace Java.Interop
{
    public static class TypeManager
    {
        static readonly Dictionary<string, Converter<string, Type>> packageLookup = new Dictionary<string, Converter<string, Type>>();

        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
            if (packages == null || lookups == null || packages.Length != lookups.Length)
                throw new ArgumentException("packages and lookups must pair up");
            lock (packageLookup)
                for (int i = 0; i < packages.Length; i++)
                    packageLookup[packages[i]] = lookups[i];
        }

        /// <summary>The managed type name of a "java/name:Managed.Name" entry; null when unmapped.</summary>
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            string prefix = javaType + ":";
            foreach (string mapping in mappings)
                if (mapping.StartsWith(prefix, StringComparison.Ordinal))
                    return mapping.Substring(prefix.Length);
            return null;
        }
    }
}
