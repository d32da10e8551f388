/*
 * Defines resolvers for the properties of a messages theme style. The name, description, CanRename
 * and ResponsiveRuleId resolvers repeat the menu style's rules: non-null, non-empty names and
 * defaults of true and "". ThemeStyleExternalClass defaults to false and opacity to "". Most of
 * the remaining classes declare CSS-style properties and report no dependencies. The
 * IValuesResolver classes expose a fixed static list of choices, each beginning with an empty
 * entry, and convert between names and values using ResolverBase.GetValue and GetName over that
 * list.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Common;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Gives these resolvers a lazily created ResourceManager; its static field is separate from
	/// the menu style's base.
	/// </summary>
	class MessagesClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// One instance shared by all subclasses of this base.
		/// </summary>
		private static System.Resources.ResourceManager m_ResourceManager;

		public System.Resources.ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				// Bound to the assembly of whichever subclass calls first, because the result is
				// cached in the static field.
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Genexus.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
	
	/// <summary>
	/// Same validation as the menu style's name resolver, with a dependency on ThemeStyleCanRename.
	/// </summary>
	internal sealed class MessagesClassThemeStyleThemeStyleNameResolver : MessagesClassThemeStyleResourceResolverBase, IValidResolver
	{
		private static string[] m_dependencies = { "ThemeStyleCanRename" };

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Comparing against null and getting zero means the value is missing, so it is
			// rejected.
			if (Compare(propertyBag, value, null) == 0) return false;
			// A typed comparison against "" rejects the empty string; any other non-null string is
			// valid.
			if (TypedCompare(propertyBag, value, "") == 0) return false;
			return true;
		}

		public string [] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Declares only a dependency on ThemeStyleName.
	/// </summary>
	internal sealed class MessagesClassThemeStyleThemeStyleDescriptionResolver : MessagesClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies = { "ThemeStyleName" };

		public string [] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Returns true as the default whatever the property bag holds.
	/// </summary>
	internal sealed class MessagesClassThemeStyleThemeStyleCanRenameResolver : MessagesClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		public string [] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Defaults to the empty string.
	/// </summary>
	internal sealed class MessagesClassThemeStyleResponsiveRuleIdResolver : MessagesClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

		public string [] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Defaults to false; the out value is boxed as a bool.
	/// </summary>
	internal sealed class MessagesClassThemeStyleThemeStyleExternalClassResolver : MessagesClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public string [] GetDependencies()
		{
			return null;
		}
	}
	

	
	/// <summary>
	/// Each entry has the same name and value, so converting "fixed" in either direction gives
	/// "fixed".
	/// </summary>
	internal sealed class MessagesClassThemeStylebackground_attachmentResolver : MessagesClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// The leading empty entry lets the property be left unset; static, so the array is built
		/// once and shared.
		/// </summary>
		private static ValuesItem[] m_values = {
				new ValuesItem("", ""),
				new ValuesItem("scroll", "scroll"),
				new ValuesItem("fixed", "fixed") };

		#region IValuesResolver Members

		/// <summary>
		/// Returns the shared array itself, not a copy, whatever property bag is given.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Looks the name up in the static list through the base class helper.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		/// <summary>
		/// Reverse lookup from value to name over the same list.
		/// </summary>
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		/// <summary>
		/// Returns false here and in every values resolver of this file.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		#endregion
		/// <summary>
		/// Like most resolvers in this file, it reports no dependencies.
		/// </summary>
		public string [] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class MessagesClassThemeStylebackground_colorResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string [] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class MessagesClassThemeStylebackground_imageResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string [] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class MessagesClassThemeStylebackground_positionResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string [] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Five choices: the empty entry and four repeat modes, each with identical name and value.
	/// </summary>
	internal sealed class MessagesClassThemeStylebackground_repeatResolver : MessagesClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// The order here is the order GetValues hands to callers.
		/// </summary>
		private static ValuesItem[] m_values = {
				new ValuesItem("", ""),
				new ValuesItem("repeat", "repeat"),
				new ValuesItem("repeat-x", "repeat-x"),
				new ValuesItem("repeat-y", "repeat-y"),
				new ValuesItem("no-repeat", "no-repeat") };

		#region IValuesResolver Members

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

		#endregion
		public string [] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Its default is the empty string rather than a number, so it starts unset.
	/// </summary>
	internal sealed class MessagesClassThemeStyleopacityResolver : MessagesClassThemeStyleResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Assigned as a string even though opacity is a numeric CSS value.
			value = "";
			return true;
		}

		public string [] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class MessagesClassThemeStyleborder_bottomResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string [] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Unlike the other border resolvers, it reports a list of dependencies.
	/// </summary>
	internal sealed class MessagesClassThemeStyleborder_colorResolver : MessagesClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// The list names this property itself as well as the four per-side border colors.
		/// </summary>
		private static string[] m_dependencies = { 
				"border_color",
				"border_top_color",
				"border_right_color",
				"border_bottom_color",
				"border_left_color" };

		/// <summary>
		/// Returns the static array, so every instance shares the same dependency list.
		/// </summary>
		public string [] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class MessagesClassThemeStyleborder_bottom_colorResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string [] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class MessagesClassThemeStyleborder_left_colorResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string [] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class MessagesClassThemeStyleborder_right_colorResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string [] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class MessagesClassThemeStyleborder_top_colorResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string [] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class MessagesClassThemeStyleborder_leftResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string [] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class MessagesClassThemeStyleborder_rightResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string [] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Ten choices: the empty entry followed by nine border styles, each name equal to its value.
	/// </summary>
	internal sealed class MessagesClassThemeStyleborder_styleResolver : MessagesClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// GetValueFromName("dashed") finds the entry named "dashed" and yields "dashed".
		/// </summary>
		private static ValuesItem[] m_values = {
				new ValuesItem("", ""),
				new ValuesItem("none", "none"),
				new ValuesItem("dotted", "dotted"),
				new ValuesItem("dashed", "dashed"),
				new ValuesItem("solid", "solid"),
				new ValuesItem("double", "double"),
				new ValuesItem("groove", "groove"),
				new ValuesItem("ridge", "ridge"),
				new ValuesItem("inset", "inset"),
				new ValuesItem("outset", "outset") };

		#region IValuesResolver Members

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

		#endregion
		public string [] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class MessagesClassThemeStyleborder_topResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string [] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class MessagesClassThemeStyleborder_widthResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string [] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class MessagesClassThemeStyleborder_radiusResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string [] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class MessagesClassThemeStyleborder_top_left_radiusResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string [] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class MessagesClassThemeStyleborder_top_right_radiusResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string [] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class MessagesClassThemeStyleborder_bottom_right_radiusResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string [] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class MessagesClassThemeStyleborder_bottom_left_radiusResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string [] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class MessagesClassThemeStylebottomResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string [] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Four choices, where "inherit" sits alongside the two sizing boxes after the empty entry.
	/// </summary>
	internal sealed class MessagesClassThemeStylebox_sizingResolver : MessagesClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// The static list backs GetValues, GetValueFromName and GetNameFromValue alike.
		/// </summary>
		private static ValuesItem[] m_values = {
				new ValuesItem("", ""),
				new ValuesItem("inherit", "inherit"),
				new ValuesItem("border-box", "border-box"),
				new ValuesItem("content-box", "content-box") };

		#region IValuesResolver Members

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

		#endregion
		public string [] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class MessagesClassThemeStylebox_shadowResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string [] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class MessagesClassThemeStyleh_boxshadowResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string [] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class MessagesClassThemeStylev_boxshadowResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string [] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class MessagesClassThemeStyleboxblurResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string [] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class MessagesClassThemeStyleboxspreadResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string [] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class MessagesClassThemeStyleboxshadow_colorResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string [] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Only two choices: the empty entry for no inset, or "inset".
	/// </summary>
	internal sealed class MessagesClassThemeStyleboxshadow_insetResolver : MessagesClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Selecting the empty entry gives "", and "inset" gives "inset".
		/// </summary>
		private static ValuesItem[] m_values = {
				new ValuesItem("", ""),
				new ValuesItem("inset", "inset") };

		#region IValuesResolver Members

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

		#endregion
		public string [] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Five choices for clear: empty, none, left, right and both.
	/// </summary>
	internal sealed class MessagesClassThemeStyleclearResolver : MessagesClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Each entry maps to itself, so names and values convert without change.
		/// </summary>
		private static ValuesItem[] m_values = {
				new ValuesItem("", ""),
				new ValuesItem("none", "none"),
				new ValuesItem("left", "left"),
				new ValuesItem("right", "right"),
				new ValuesItem("both", "both") };

		#region IValuesResolver Members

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

		#endregion
		public string [] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// The same pattern as clear, minus the "both" entry.
	/// </summary>
	internal sealed class MessagesClassThemeStylefloatResolver : MessagesClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Four entries, starting with the empty one.
		/// </summary>
		private static ValuesItem[] m_values = {
				new ValuesItem("", ""),
				new ValuesItem("none", "none"),
				new ValuesItem("left", "left"),
				new ValuesItem("right", "right") };

		#region IValuesResolver Members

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

		#endregion
		public string [] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Five choices for ime_mode, led by the empty entry.
	/// </summary>
	internal sealed class MessagesClassThemeStyleime_modeResolver : MessagesClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Shared static list; GetNameFromValue("auto") returns "auto".
		/// </summary>
		private static ValuesItem[] m_values = {
				new ValuesItem("", ""),
				new ValuesItem("auto", "auto"),
				new ValuesItem("active", "active"),
				new ValuesItem("inactive", "inactive"),
				new ValuesItem("disabled", "disabled") };

		#region IValuesResolver Members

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

		#endregion
		public string [] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Plain resolver with no defaults, values or dependencies of its own.
	/// </summary>
	internal sealed class MessagesClassThemeStyleleftResolver : MessagesClassThemeStyleResourceResolverBase
	{
		public string [] GetDependencies()
		{
			return null;
		}
	}

}
