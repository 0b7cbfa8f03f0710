// Stand-in for Mono.Android/Java.Interop: Java.Interop.TypeManager, the map from Java class
// names ("org/threeten/bp/LocalTime") to the managed binding types that wrap them.
// It is filled at start as the Xamarin runtime fills it: from each assembly's [Register]
// types (the build's type map) and from its Java.Interop.__TypeRegistrations package tables.
// The host does that through RegisterAssembly.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop {

	public static class TypeManager {
		static readonly object access_lock = new object ();
		static readonly Dictionary<string, Type> java_to_managed = new Dictionary<string, Type> ();
		static readonly Dictionary<string, List<Converter<string, Type>>> package_lookups = new Dictionary<string, List<Converter<string, Type>>> ();

		// Called by generated __TypeRegistrations.RegisterPackages(): packages [i] is a Java
		// package ("com/evvarel/stateprogressbar"), lookups [i] maps a class of it to its type.
		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			if (packages == null)
				throw new ArgumentNullException (nameof (packages));
			if (lookups == null)
				throw new ArgumentNullException (nameof (lookups));
			if (packages.Length != lookups.Length)
				throw new ArgumentException ("'packages' and 'lookups' must have the same length.", nameof (lookups));
			for (int i = 0; i < packages.Length; i++)
				RegisterPackage (packages [i], lookups [i]);
		}

		public static void RegisterPackage (string package, Converter<string, Type> lookup)
		{
			lock (access_lock) {
				if (!package_lookups.TryGetValue (package, out var list))
					package_lookups.Add (package, list = new List<Converter<string, Type>> ());
				list.Add (lookup);
			}
		}

		public static void RegisterType (string java_class, Type t)
		{
			lock (access_lock) {
				if (!java_to_managed.ContainsKey (java_class))
					java_to_managed.Add (java_class, t);
			}
		}

		// Finds the entry "javaType:Managed.Type.Name" for javaType in a generated mappings
		// table and returns the managed name, or null when the table has no such entry.
		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			foreach (string mapping in mappings) {
				int colon = mapping.IndexOf (':');
				if (colon == javaType.Length && string.CompareOrdinal (mapping, 0, javaType, 0, colon) == 0)
					return mapping.Substring (colon + 1);
			}
			return null;
		}

		// The managed type for a Java class name, or null: first the registered types, then the
		// lookups registered for the class's package. (Internal in Mono.Android; public here so
		// the host and tests can ask.)
		public static Type GetJavaToManagedType (string class_name)
		{
			List<Converter<string, Type>> lookups;
			lock (access_lock) {
				if (java_to_managed.TryGetValue (class_name, out var type))
					return type;
				int slash = class_name.LastIndexOf ('/');
				string package = slash < 0 ? "" : class_name.Substring (0, slash);
				if (!package_lookups.TryGetValue (package, out lookups))
					return null;
				lookups = new List<Converter<string, Type>> (lookups);
			}
			foreach (var lookup in lookups) {
				var type = lookup (class_name);
				if (type != null)
					return type;
			}
			return null;
		}

		// Stand-in only: what the Android runtime does for an assembly at start. Registers its
		// [Register] types (RegisterTypeMap) and runs its Java.Interop.__TypeRegistrations
		// (RegisterTypeRegistrations).
		public static void RegisterAssembly (Assembly assembly)
		{
			RegisterTypeMap (assembly);
			RegisterTypeRegistrations (assembly);
		}

		// Stand-in only: calls Java.Interop.__TypeRegistrations.RegisterPackages() of the
		// assembly, if it has that class. Returns whether it had.
		public static bool RegisterTypeRegistrations (Assembly assembly)
		{
			var registrations = assembly.GetType ("Java.Interop.__TypeRegistrations", throwOnError: false);
			var register = registrations?.GetMethod ("RegisterPackages", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, Type.EmptyTypes, null);
			if (register == null)
				return false;
			register.Invoke (null, null);
			return true;
		}

		// Stand-in only: registers each type of the assembly that has a [Register ("java/name")]
		// attribute under that Java name, as the type map the Xamarin build makes. Invoker
		// classes repeat their interface's Java name and are left to the interface.
		public static void RegisterTypeMap (Assembly assembly)
		{
			foreach (var type in assembly.GetTypes ()) {
				var register = type.GetCustomAttribute<RegisterAttribute> (inherit: false);
				if (register == null || type.Name.EndsWith ("Invoker", StringComparison.Ordinal))
					continue;
				RegisterType (register.Name, type);
			}
		}
	}
}
