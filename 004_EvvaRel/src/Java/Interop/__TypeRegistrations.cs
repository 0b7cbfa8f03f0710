/*
 * Maps Java class names in three com/evvarel/stateprogressbar packages to managed types.
 * RegisterPackages hands TypeManager the package names together with one lookup delegate per
 * package. Each delegate builds its package's mapping table on first use and passes it, with the
 * requested class name, to the shared Lookup helper. Lookup returns the managed type, or null when
 * nothing matches.
 */
using System;
using System.Linq;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		/// <summary>
		/// Each table is built lazily by its lookup method and then kept for later calls.
		/// </summary>
		private static string[] package_com_evvarel_stateprogressbar_mappings;
		
		private static string[] package_com_evvarel_stateprogressbar_components_mappings;
		
		private static string[] package_com_evvarel_stateprogressbar_utils_mappings;
		
		/// <summary>
		/// The two arrays are paired by position, so the package at index 0 uses the delegate at
		/// index 0, and so on; adding a package means adding to both arrays in the same order.
		/// </summary>
		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages (
					new[]{"com/evvarel/stateprogressbar", "com/evvarel/stateprogressbar/components", "com/evvarel/stateprogressbar/utils"},
					new global::System.Converter<string, global::System.Type>[]{new global::System.Converter<string, global::System.Type> (lookup_com_evvarel_stateprogressbar_package), new global::System.Converter<string, global::System.Type> (lookup_com_evvarel_stateprogressbar_components_package), new global::System.Converter<string, global::System.Type> (lookup_com_evvarel_stateprogressbar_utils_package)}
			);
		}
		
		/// <summary>
		/// The result comes from Type.GetType on a type name without an assembly qualifier.
		/// </summary>
		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			var type = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			// Null here means the class is not in this package's table, and that null is returned
			// to the caller.
			if (type == null)
				return null;
			// Entries use '/' for nested types, as in "StateProgressBar/StateNumber"; Type.GetType
			// needs '+' for a nested class, so the separator is swapped before the call.
			return global::System.Type.GetType (type.Replace ('/', '+'));
		}
		
		static global::System.Type lookup_com_evvarel_stateprogressbar_package (string klass)
		{
			// The table is filled only on the first call; later calls reuse it. Each entry is the
			// Java name, a colon, then the managed name, and nested Java classes are written with
			// '$'.
			if (package_com_evvarel_stateprogressbar_mappings == null) {
				package_com_evvarel_stateprogressbar_mappings  = new string[] {
					"com/evvarel/stateprogressbar/StateProgressBar:EvvaRel.StateProgressBarLib.StateProgressBar",
					"com/evvarel/stateprogressbar/StateProgressBar$StateNumber:EvvaRel.StateProgressBarLib.StateProgressBar/StateNumber",
				};
			}
			return Lookup (package_com_evvarel_stateprogressbar_mappings, klass);
		}
		
		/// <summary>
		/// Holds four classes, each paired with its nested Builder.
		/// </summary>
		static global::System.Type lookup_com_evvarel_stateprogressbar_components_package (string klass)
		{
			if (package_com_evvarel_stateprogressbar_components_mappings == null) {
				package_com_evvarel_stateprogressbar_components_mappings  = new string[] {
					"com/evvarel/stateprogressbar/components/BaseItem:EvvaRel.StateProgressBarLib.Components.BaseItem",
					"com/evvarel/stateprogressbar/components/BaseItem$Builder:EvvaRel.StateProgressBarLib.Components.BaseItem/Builder",
					"com/evvarel/stateprogressbar/components/StateItem:EvvaRel.StateProgressBarLib.Components.StateItem",
					"com/evvarel/stateprogressbar/components/StateItem$Builder:EvvaRel.StateProgressBarLib.Components.StateItem/Builder",
					"com/evvarel/stateprogressbar/components/StateItemDescription:EvvaRel.StateProgressBarLib.Components.StateItemDescription",
					"com/evvarel/stateprogressbar/components/StateItemDescription$Builder:EvvaRel.StateProgressBarLib.Components.StateItemDescription/Builder",
					"com/evvarel/stateprogressbar/components/StateItemNumber:EvvaRel.StateProgressBarLib.Components.StateItemNumber",
					"com/evvarel/stateprogressbar/components/StateItemNumber$Builder:EvvaRel.StateProgressBarLib.Components.StateItemNumber/Builder",
				};
			}
			return Lookup (package_com_evvarel_stateprogressbar_components_mappings, klass);
		}

		/// <summary>
		/// Holds a single class, FontManager.
		/// </summary>
		static global::System.Type lookup_com_evvarel_stateprogressbar_utils_package (string klass)
		{
			if (package_com_evvarel_stateprogressbar_utils_mappings == null) {
				package_com_evvarel_stateprogressbar_utils_mappings  = new string[] {
					"com/evvarel/stateprogressbar/utils/FontManager:EvvaRel.StateProgressBarLib.Utils.FontManager",
				};
			}
			return Lookup (package_com_evvarel_stateprogressbar_utils_mappings, klass);
		}

	}
}
