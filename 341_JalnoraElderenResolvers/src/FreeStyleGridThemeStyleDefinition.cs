/*
 * Defines the resolvers behind the properties of the FreeStyleGridClassThemeStyle theme class.
 * Every resolver derives from one base class that lazily creates a single ResourceManager, which
 * all of them share through a static field. Each subclass adds a validity check, a fixed default
 * value, a fixed table of allowed values or a list of dependency names, or only the dependency
 * method. None keeps per-instance state, and the value tables and dependency arrays are static and
 * returned as the same instances on every call.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Base for every resolver here. It inherits from ResolverBase, which supplies the Compare,
	/// TypedCompare, GetValue and GetName helpers the subclasses call unqualified, and adds the
	/// IResourceManagerResolver implementation.
	/// </summary>
	internal class FreeStyleGridClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Creates the ResourceManager on the first call and returns the same object afterwards.
		/// The base name is this class's namespace plus ".Resources", which is
		/// "Jalnora.Elderen.Resolvers.Resources", and the lookup uses this class's assembly.
		/// </summary>
		public System.Resources.ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
				m_ResourceManager = new System.Resources.ResourceManager(typeof(FreeStyleGridClassThemeStyleResourceResolverBase).Namespace + ".Resources", typeof(FreeStyleGridClassThemeStyleResourceResolverBase).Assembly);

			return m_ResourceManager;
		}
		/// <summary>
		/// Static, so one manager serves every subclass. Because the name comes from typeof the
		/// base class rather than from GetType, it is the same whichever subclass asks first.
		/// </summary>
		private static System.Resources.ResourceManager m_ResourceManager;
	}

	internal sealed class FreeStyleGridClassThemeStyleThemeStyleNameResolver : FreeStyleGridClassThemeStyleResourceResolverBase, IValidResolver
	{
		/// <summary>
		/// Returns false when the inherited Compare reports the value equal to null, or when
		/// TypedCompare&lt;string&gt; reports it equal to the empty string; every other value
		/// returns true.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (Compare(propertyBag, value, null) == 0)
				return false;

			if (TypedCompare<string>(propertyBag, value, "") == 0)
				return false;


			return true;
		}

		public string[] GetDependencies() { return m_dependencies; }
		/// <summary>
		/// The only dependency reported for ThemeStyleName is ThemeStyleCanRename. The static array
		/// is returned without a copy, so all callers see the same instance.
		/// </summary>
		private static string[] m_dependencies = {"ThemeStyleCanRename", };
	}

	internal sealed class FreeStyleGridClassThemeStyleThemeStyleDescriptionResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return m_dependencies; }
		/// <summary>
		/// Reports ThemeStyleName as its only dependency and, unlike the name resolver, has no
		/// validity check.
		/// </summary>
		private static string[] m_dependencies = {"ThemeStyleName", };
	}

	/// <summary>
	/// Always sets the out value to a boxed bool true and returns true, without looking at the
	/// property bag.
	/// </summary>
	internal sealed class FreeStyleGridClassThemeStyleThemeStyleCanRenameResolver : FreeStyleGridClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// Always yields the empty string as the default, whatever the bag holds.
	/// </summary>
	internal sealed class FreeStyleGridClassThemeStyleResponsiveRuleIdResolver : FreeStyleGridClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// Always yields a boxed bool false as the default, without reading the bag.
	/// </summary>
	internal sealed class FreeStyleGridClassThemeStyleThemeStyleExternalClassResolver : FreeStyleGridClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// The four class reference resolvers return fixed class names as defaults: GridNewRow here,
	/// then GridLoadingText, then GridNoDataText for the empty-text reference, and GridNoData for
	/// the empty reference.
	/// </summary>
	internal sealed class FreeStyleGridClassThemeStyleThemeFreeStyleGridNewRowClassReferenceResolver : FreeStyleGridClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "GridNewRow";
			return true;
		}

		public string[] GetDependencies() { return null; }
	}

	internal sealed class FreeStyleGridClassThemeStyleThemeGridLoadingTextClassReferenceResolver : FreeStyleGridClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "GridLoadingText";
			return true;
		}

		public string[] GetDependencies() { return null; }
	}

	internal sealed class FreeStyleGridClassThemeStyleThemeGridEmptyTextClassReferenceResolver : FreeStyleGridClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "GridNoDataText";
			return true;
		}

		public string[] GetDependencies() { return null; }
	}

	internal sealed class FreeStyleGridClassThemeStyleThemeGridEmptyClassReferenceResolver : FreeStyleGridClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "GridNoData";
			return true;
		}

		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// GetValues ignores the bag and returns the static table itself. The name and value
	/// conversions delegate to the inherited GetValue and GetName over that same table, and
	/// GetNonExclusiveValuesSupported always reports false.
	/// </summary>
	internal sealed class FreeStyleGridClassThemeStylebackground_attachmentResolver : FreeStyleGridClassThemeStyleResourceResolverBase, IValuesResolver
	{
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies() { return null; }
		/// <summary>
		/// Three entries, each pairing a string with itself, for example ("fixed", "fixed"). The
		/// flex tables below instead pair a CSS keyword with a display label, such as ("row",
		/// "Row").
		/// </summary>
		private static ValuesItem[] m_values = { new ValuesItem("", ""), new ValuesItem("scroll", "scroll"), new ValuesItem("fixed", "fixed"), };
	}

	/// <summary>
	/// Like the position resolver and the four border side resolvers, this one adds nothing to the
	/// base beyond a null dependency list.
	/// </summary>
	internal sealed class FreeStyleGridClassThemeStylebackground_colorResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}

	internal sealed class FreeStyleGridClassThemeStylebackground_positionResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}

	internal sealed class FreeStyleGridClassThemeStylebackground_repeatResolver : FreeStyleGridClassThemeStyleResourceResolverBase, IValuesResolver
	{
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies() { return null; }
		/// <summary>
		/// Five entries, each again pairing identical strings, such as ("no-repeat", "no-repeat").
		/// </summary>
		private static ValuesItem[] m_values = { new ValuesItem("", ""), new ValuesItem("repeat", "repeat"), new ValuesItem("repeat-x", "repeat-x"), new ValuesItem("repeat-y", "repeat-y"), new ValuesItem("no-repeat", "no-repeat"), };
	}

	/// <summary>
	/// Has a fixed default of the empty string but no value table, unlike the flex resolvers that
	/// follow.
	/// </summary>
	internal sealed class FreeStyleGridClassThemeStyleopacityResolver : FreeStyleGridClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		public string[] GetDependencies() { return null; }
	}

	/// <summary>
	/// The flex resolvers combine a default with a value table. The default equals the first member
	/// of the table's first entry, so the default is always one of the listed values.
	/// </summary>
	internal sealed class FreeStyleGridClassThemeStyleflex_directionResolver : FreeStyleGridClassThemeStyleResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies() { return null; }
		/// <summary>
		/// Five entries: the leading pair of empty strings, then row, row-reverse, column and
		/// column-reverse, each paired with a label such as "Row Reverse".
		/// </summary>
		private static ValuesItem[] m_values = { new ValuesItem("", ""), new ValuesItem("row", "Row"), new ValuesItem("row-reverse", "Row Reverse"), new ValuesItem("column", "Column"), new ValuesItem("column-reverse", "Column Reverse"), };
	}

	internal sealed class FreeStyleGridClassThemeStyleflex_wrapResolver : FreeStyleGridClassThemeStyleResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies() { return null; }
		/// <summary>
		/// Four entries: the empty pair, then nowrap, wrap and wrap-reverse.
		/// </summary>
		private static ValuesItem[] m_values = { new ValuesItem("", ""), new ValuesItem("nowrap", "No Wrap"), new ValuesItem("wrap", "Wrap"), new ValuesItem("wrap-reverse", "Wrap Reverse"), };
	}

	internal sealed class FreeStyleGridClassThemeStylejustify_contentResolver : FreeStyleGridClassThemeStyleResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies() { return null; }
		/// <summary>
		/// Six entries: the empty pair, then flex-start, flex-end, center, space-between and
		/// space-around.
		/// </summary>
		private static ValuesItem[] m_values = { new ValuesItem("", ""), new ValuesItem("flex-start", "Flex Start"), new ValuesItem("flex-end", "Flex End"), new ValuesItem("center", "Center"), new ValuesItem("space-between", "Space Between"), new ValuesItem("space-around", "Space Around"), };
	}

	internal sealed class FreeStyleGridClassThemeStylealign_itemsResolver : FreeStyleGridClassThemeStyleResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies() { return null; }
		/// <summary>
		/// Shares the first four entries with justify_content, but replaces space-between and
		/// space-around with baseline and stretch.
		/// </summary>
		private static ValuesItem[] m_values = { new ValuesItem("", ""), new ValuesItem("flex-start", "Flex Start"), new ValuesItem("flex-end", "Flex End"), new ValuesItem("center", "Center"), new ValuesItem("baseline", "Baseline"), new ValuesItem("stretch", "Stretch"), };
	}

	internal sealed class FreeStyleGridClassThemeStylealign_contentResolver : FreeStyleGridClassThemeStyleResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies() { return null; }
		/// <summary>
		/// The justify_content table with stretch appended, for seven entries in all.
		/// </summary>
		private static ValuesItem[] m_values = { new ValuesItem("", ""), new ValuesItem("flex-start", "Flex Start"), new ValuesItem("flex-end", "Flex End"), new ValuesItem("center", "Center"), new ValuesItem("space-between", "Space Between"), new ValuesItem("space-around", "Space Around"), new ValuesItem("stretch", "Stretch"), };
	}

	/// <summary>
	/// Each of the four border side resolvers only reports a null dependency list on top of the
	/// base.
	/// </summary>
	internal sealed class FreeStyleGridClassThemeStyleborder_bottomResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}

	internal sealed class FreeStyleGridClassThemeStyleborder_leftResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}

	internal sealed class FreeStyleGridClassThemeStyleborder_rightResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}

	internal sealed class FreeStyleGridClassThemeStyleborder_topResolver : FreeStyleGridClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies() { return null; }
	}
}
