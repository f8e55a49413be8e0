/*
 * Maps Java class names in four packages to managed types so the Java interop runtime can find the
 * managed wrapper for a Java object. RegisterPackages gives TypeManager a list of package paths
 * and a list of lookup delegates, paired by position. When the runtime needs a managed type for a
 * Java class in one of those packages, it calls that package's delegate. Each delegate builds its
 * own "javaName:managedName" table on first use, keeps it in a static field, and passes it to
 * Lookup, which turns the matched managed name into a Type.
 */
using System;

namespace Java.Interop {

	class __TypeRegistrations {
		/// <summary>
		/// Each of these four tables stays null until its package's lookup first runs. After that,
		/// every later call for that package reuses the same array.
		/// </summary>
		static string[] package_io_github_talnotro_whatsnew_mappings;
		static string[] package_io_github_talnotro_whatsnew_adapter_mappings;
		static string[] package_io_github_talnotro_whatsnew_item_mappings;
		static string[] package_io_github_talnotro_whatsnew_util_mappings;


		public static void RegisterPackages ()
		{
			// The package array and the converter array are matched by index, so a path and its
			// converter must stay in the same position. Adding a package means adding an entry to
			// both arrays.
			TypeManager.RegisterPackages (
					new[]{
						"io/github/talnotro/whatsnew",
						"io/github/talnotro/whatsnew/adapter",
						"io/github/talnotro/whatsnew/item",
						"io/github/talnotro/whatsnew/util",
					},
					new[] {
						new Converter <string, Type> (lookup_io_github_talnotro_whatsnew_package),
						new Converter <string, Type> (lookup_io_github_talnotro_whatsnew_adapter_package),
						new Converter <string, Type> (lookup_io_github_talnotro_whatsnew_item_package),
						new Converter <string, Type> (lookup_io_github_talnotro_whatsnew_util_package),
					}
			);
		}

		/// <summary>
		/// Returns null when the Java name has no entry in the table. Otherwise it resolves the
		/// stored managed type name through Type.GetType.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			if (managedType == null)
				return null;
			// Type.GetType returns null for a name it cannot resolve, so a caller can get null
			// even when the mapping entry exists.
			return Type.GetType (managedType);
		}

		static Type lookup_io_github_talnotro_whatsnew_package (string klass)
		{
			if (package_io_github_talnotro_whatsnew_mappings == null) {
				// Each entry is "JavaName:ManagedName", with "$" marking a Java inner class and
				// "/" marking the managed nested type.
				package_io_github_talnotro_whatsnew_mappings = new string[] {
					"io/github/talnotro/whatsnew/WhatsNew:TalnoTro.WhatsNewLib.WhatsNew",
					"io/github/talnotro/whatsnew/WhatsNew$Companion:TalnoTro.WhatsNewLib.WhatsNew/Companion",
				};
			}
			return Lookup (package_io_github_talnotro_whatsnew_mappings, klass);
		}

		static Type lookup_io_github_talnotro_whatsnew_adapter_package (string klass)
		{
			if (package_io_github_talnotro_whatsnew_adapter_mappings == null) {
				package_io_github_talnotro_whatsnew_adapter_mappings = new string[] {
					"io/github/talnotro/whatsnew/adapter/ItemsAdapter:TalnoTro.WhatsNewLib.Adapters.ItemsAdapter",
					"io/github/talnotro/whatsnew/adapter/ItemsAdapter$ItemViewHolder:TalnoTro.WhatsNewLib.Adapters.ItemsAdapter/ItemViewHolder",
				};
			}
			return Lookup (package_io_github_talnotro_whatsnew_adapter_mappings, klass);
		}

		static Type lookup_io_github_talnotro_whatsnew_item_package (string klass)
		{
			if (package_io_github_talnotro_whatsnew_item_mappings == null) {
				// This package's table holds six entries, including WhatsNewItem's inner Companion
				// and Creator classes.
				package_io_github_talnotro_whatsnew_item_mappings = new string[] {
					"io/github/talnotro/whatsnew/item/DslItemBuilderKt:TalnoTro.WhatsNewLib.Items.DslItemBuilderKt",
					"io/github/talnotro/whatsnew/item/WhatNewsBuilder:TalnoTro.WhatsNewLib.Items.WhatNewsBuilder",
					"io/github/talnotro/whatsnew/item/WhatsNewItem:TalnoTro.WhatsNewLib.Items.WhatsNewItem",
					"io/github/talnotro/whatsnew/item/WhatsNewItem$Companion:TalnoTro.WhatsNewLib.Items.WhatsNewItem/Companion",
					"io/github/talnotro/whatsnew/item/WhatsNewItem$Creator:TalnoTro.WhatsNewLib.Items.WhatsNewItem/Creator",
					"io/github/talnotro/whatsnew/item/WhatsNewItemBuilder:TalnoTro.WhatsNewLib.Items.WhatsNewItemBuilder",
				};
			}
			return Lookup (package_io_github_talnotro_whatsnew_item_mappings, klass);
		}

		static Type lookup_io_github_talnotro_whatsnew_util_package (string klass)
		{
			if (package_io_github_talnotro_whatsnew_util_mappings == null) {
				package_io_github_talnotro_whatsnew_util_mappings = new string[] {
					"io/github/talnotro/whatsnew/util/PresentationOption:TalnoTro.WhatsNewLib.Utils.PresentationOption",
				};
			}
			return Lookup (package_io_github_talnotro_whatsnew_util_mappings, klass);
		}
	}
}
