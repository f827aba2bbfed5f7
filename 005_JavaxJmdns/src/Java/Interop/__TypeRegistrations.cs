/*
 * Maps Java class names in the javax/jmdns and javax/jmdns/impl packages to managed types, so the
 * runtime can find a managed type for a Java class. RegisterPackages gives TypeManager one lookup
 * delegate per package. Each delegate builds its table of "javaName:managedName" strings on first
 * use and resolves names through Lookup.
 */
using System;
using Android.Runtime;

namespace Java.Interop {

	internal class __TypeRegistrations
	{
		static string[] package_javax_jmdns_mappings;
		static string[] package_javax_jmdns_impl_mappings;
		
		public static void RegisterPackages ()
		{
			// The two arrays are paired by position: the first package prefix is served by
			// lookup_javax_jmdns_package and the second by lookup_javax_jmdns_impl_package.
			TypeManager.RegisterPackages (
				new string[]{ "javax/jmdns", "javax/jmdns/impl" },
				new Converter <string, Type> [] {
					lookup_javax_jmdns_package,
					lookup_javax_jmdns_impl_package,
				});
		}
		
		static Type Lookup (string[] mappings, string javaType)
		{
			// When no managed name is found for javaType, null is returned before Type.GetType is
			// called.
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null)
				return null;
			// Type.GetType returns null if the managed name cannot be resolved.
			return Type.GetType (type);
		}
	
		static Type lookup_javax_jmdns_package (string klass)
		{
			// The table is built on the first lookup and reused afterwards.
			if (package_javax_jmdns_mappings == null) {
				package_javax_jmdns_mappings = new string[] {
					"javax/jmdns/NetworkTopologyDiscovery$Factory:Javax.Jmdns.NetworkTopologyDiscoveryFactory",
					
				};
			}
			return Lookup (package_javax_jmdns_mappings, klass);
		}
	
		static Type lookup_javax_jmdns_impl_package (string klass)
		{
			if (package_javax_jmdns_impl_mappings == null) {
				// Nested Java classes use '$'. A type nested inside a managed class uses '+', as
				// in StarterTimer, which is nested in DNSTaskStarterDNSTaskStarterImpl.
				package_javax_jmdns_impl_mappings = new string[] {
					"javax/jmdns/impl/DNSStatefulObject$DefaultImplementation:Javax.Jmdns.Impl.DNSStatefulObjectDefaultImplementation",
					"javax/jmdns/impl/DNSStatefulObject$DNSStatefulObjectSemaphore:Javax.Jmdns.Impl.DNSStatefulObjectDNSStatefulObjectSemaphore",
					"javax/jmdns/impl/DNSTaskStarter$DNSTaskStarterImpl:Javax.Jmdns.Impl.DNSTaskStarterDNSTaskStarterImpl",
					"javax/jmdns/impl/DNSTaskStarter$DNSTaskStarterImpl$StarterTimer:Javax.Jmdns.Impl.DNSTaskStarterDNSTaskStarterImpl+StarterTimer",
					"javax/jmdns/impl/DNSTaskStarter$Factory:Javax.Jmdns.Impl.DNSTaskStarterFactory",
					"javax/jmdns/impl/NameRegister$Factory:Javax.Jmdns.Impl.NameRegisterFactory",
					"javax/jmdns/impl/NameRegister$NameType:Javax.Jmdns.Impl.NameRegisterNameType",
					"javax/jmdns/impl/NameRegister$UniqueNameAcrossInterface:Javax.Jmdns.Impl.NameRegisterUniqueNameAcrossInterface",
					"javax/jmdns/impl/NameRegister$UniqueNamePerInterface:Javax.Jmdns.Impl.NameRegisterUniqueNamePerInterface",
					
				};
			}
			return Lookup (package_javax_jmdns_impl_mappings, klass);
		}
	}
}
