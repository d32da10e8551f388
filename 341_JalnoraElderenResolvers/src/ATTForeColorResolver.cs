/*
 * Resolvers that control how attribute-bound form properties are edited. Each sealed class works
 * from the values in an IPropertyBag and answers which questions apply to it: whether the property
 * is shown, applicable, read-only or valid, what its default is, and which choices it offers.
 * Visibility and applicability come from chains of TypedCompare checks on bag values such as
 * AttType, IsUserControl and ControlType, plus CompareFromContext checks on string context values.
 * Value lists are static ValuesItem arrays that GetValues, GetValueFromName and GetNameFromValue
 * share through base-class helpers. GetDependencies returns a static array of bag property names,
 * and every call gets the same array instance.
 */
using System.Collections;
using System.Collections.Generic;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Architecture.Common;


namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Resolves the fore color property: a system-color default, visibility rules based on
	/// attribute type and control kind, and applicability driven by the FormType context value.
	/// </summary>
	internal sealed class ATTForeColorResolver : ATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		/// <summary>
		/// Always returns true, so a default exists whatever the bag holds.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			System.Drawing.ColorConverter oColor=new System.Drawing.ColorConverter();
			// ConvertFromInvariantString parses a known system color name, so the default is a
			// System.Drawing.Color object, not a string. A new converter is built on every call.
			value = oColor.ConvertFromInvariantString("WindowText");
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Each check can only return false, so the property is visible only when none of the
			// listed types or control states match.
			if (TypedCompare(propertyBag, "AttType", eDBType.UDT) == 0) return false; // Ignore "UDT" values
			if (TypedCompare(propertyBag, "AttType", eDBType.DATE_TIME) == 0) return false; // Ignore "DATE_TIME" values
			if (TypedCompare(propertyBag, "IsUserControl", true) == 0) return false; // Ignore "True" values
			if (TypedCompare(propertyBag, "ControlType", ColumnControlType.Invisible) == 0) return false; // Ignore "Invisible" values
			if (TypedCompare(propertyBag, "AttType", eDBType.UDT) == 0 ||
			TypedCompare(propertyBag, "AttType", eDBType.DATE_TIME) == 0) return false; // Ignore "UDT" or "DATE_TIME" values
			// Both context values must match, and both are compared as strings. For example,
			// IsAbstractLayoutControl "-1" with UserMode "0" leaves the property visible.
			if (CompareFromContext(propertyBag, "IsAbstractLayoutControl", "-1") == 0 && CompareFromContext(propertyBag, "UserMode", "1") == 0) return false;
			if (TypedCompare(propertyBag, "AttType", eDBType.IMAGE) == 0) return false; // Ignore "IMAGE" values
			if (TypedCompare(propertyBag, "AttType", eDBType.VIDEO) == 0) return false; // Ignore "VIDEO" values
			if (TypedCompare(propertyBag, "AttType", eDBType.GEOGRAPHY) == 0) return false; // Ignore "GEOGRAPHY" values
			if (TypedCompare(propertyBag, "AttType", eDBType.GEOPOINT) == 0) return false; // Ignore "GEOPOINT" values
			if (TypedCompare(propertyBag, "AttType", eDBType.GEOLINE) == 0) return false; // Ignore "GEOLINE" values
			if (TypedCompare(propertyBag, "AttType", eDBType.GEOPOLYGON) == 0) return false; // Ignore "GEOPOLYGON" values
			return true;
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Any FormType other than "Text" makes the resolver apply. Only "Text" turns it off.
			if (CompareFromContext(propertyBag, "FormType", "Text") != 0) return true; // The "FormType" value is not equal to "Text"
			return false;
		}
		/// <summary>
		/// Names of the bag properties this resolver's results depend on. The array is static, so
		/// every instance and every call returns the same one.
		/// </summary>
		private static string[] m_dependencies = new string[] { "AttType", "IsUserControl", "ControlType", "AttID" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	/// <summary>
	/// Font property resolver with a default and visibility rules only. Unlike fore color, it has
	/// no applicability check, and it hides Audio but not the geographic types.
	/// </summary>
	internal sealed class ATTFontResolver : ATTResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is a plain string in name,size form, not a Font object.
			value = "Verdana,12";
			return true;
		}
		/// <summary>
		/// The property is hidden as soon as any one test matches. The remaining tests run only
		/// while none has matched.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttType", eDBType.UDT) == 0) return false; // Ignore "UDT" values
			if (TypedCompare(propertyBag, "AttType", eDBType.DATE_TIME) == 0) return false; // Ignore "DATE_TIME" values
			if (TypedCompare(propertyBag, "IsUserControl", true) == 0) return false; // Ignore "True" values
			if (TypedCompare(propertyBag, "ControlType", ColumnControlType.Invisible) == 0) return false; // Ignore "Invisible" values
			if (TypedCompare(propertyBag, "AttType", eDBType.UDT) == 0) return false; // Ignore "UDT" values
			if (TypedCompare(propertyBag, "AttType", eDBType.IMAGE) == 0) return false; // Ignore "IMAGE" values
			if (TypedCompare(propertyBag, "AttType", eDBType.VIDEO) == 0) return false; // Ignore "VIDEO" values
			if (TypedCompare(propertyBag, "AttType", eDBType.Audio) == 0) return false; // Ignore "Audio" values
			return true;
		}
		private static string[] m_dependencies = new string[] { "AttType", "IsUserControl", "ControlType", "AttID" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	/// <summary>
	/// Horizontal alignment as a single choice among three stored string values, each shown under a
	/// capitalized name.
	/// </summary>
	internal sealed class ATTHorizontalAlignmentResolver : ATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// Stored values are lowercase strings and display names differ only in case. GetValue and
		/// GetName map between the two columns.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem((object)"left", "Left"),
			new ValuesItem((object)"center", "Center"),
			new ValuesItem((object)"right", "Right")};
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Must match a stored value in m_values: "left" pairs with the display name "Left".
			value = "left";
			return true;
		}
		public System.Collections.Generic.IEnumerable<Jalnora.Common.Properties.ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Returns the whole static array on every call; the bag does not filter it.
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
		/// <summary>
		/// False means only one alignment value can be chosen at a time.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttType", eDBType.UDT) == 0) return false; // Ignore "UDT" values
			if (TypedCompare(propertyBag, "AttType", eDBType.DATE_TIME) == 0) return false; // Ignore "DATE_TIME" values
			if (TypedCompare(propertyBag, "IsUserControl", true) == 0) return false; // Ignore "True" values
			if (TypedCompare(propertyBag, "ControlType", ColumnControlType.Invisible) == 0) return false; // Ignore "Invisible" values
			// Boolean attributes and check box controls hide the alignment property, as do the
			// media types below.
			if (TypedCompare(propertyBag, "AttType", eDBType.BOOLEAN) == 0) return false; // Ignore "BOOLEAN" values
			if (TypedCompare(propertyBag, "ControlType", ColumnControlType.CheckBox) == 0) return false; // Ignore "CheckBox" values
			if (TypedCompare(propertyBag, "AttType", eDBType.IMAGE) == 0) return false; // Ignore "IMAGE" values
			if (TypedCompare(propertyBag, "AttType", eDBType.VIDEO) == 0) return false; // Ignore "VIDEO" values
			if (TypedCompare(propertyBag, "AttType", eDBType.Audio) == 0) return false; // Ignore "Audio" values
			// As in the fore color resolver, the property is hidden only when both context strings
			// match together.
			if (CompareFromContext(propertyBag, "IsAbstractLayoutControl", "-1") == 0 && CompareFromContext(propertyBag, "UserMode", "1") == 0) return false;
			return true;
		}
		private static string[] m_dependencies = new string[] { "AttType", "IsUserControl", "ControlType", "AttID" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	/// <summary>
	/// Output format selector with four integer codes. It is visible and editable only for Edit
	/// controls, and its validity ties code 0 to the Edit control type.
	/// </summary>
	internal sealed class ATTGxFormatResolver : ATTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IValidResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// Codes 0 to 3 are the stored values. GetValues filters this list through IsValid before
		/// returning it.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem((object)0, "Text"),
			new ValuesItem((object)1, "HTML"),
			new ValuesItem((object)2, "Raw HTML"),
			new ValuesItem((object)3, "Text with meaningful spaces")};
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// 0 pairs with "Text", the first item in m_values.
			value = 0;
			return true;
		}
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Uses the same Edit test as IsVisible, so wherever the property is visible it is also
			// editable.
			if (TypedCompare(propertyBag, "ControlType", ColumnControlType.Edit) != 0) return true; // The "ControlType" value is not equal to "Edit"
			return false;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttType", eDBType.UDT) == 0) return false; // Ignore "UDT" values
			if (TypedCompare(propertyBag, "AttType", eDBType.DATE_TIME) == 0) return false; // Ignore "DATE_TIME" values
			if (TypedCompare(propertyBag, "IsUserControl", true) == 0) return false; // Ignore "True" values
			if (TypedCompare(propertyBag, "ControlType", ColumnControlType.Invisible) == 0) return false; // Ignore "Invisible" values
			if (TypedCompare(propertyBag, "AttType", eDBType.BOOLEAN) == 0) return false; // Ignore "BOOLEAN" values
			if (TypedCompare(propertyBag, "ControlType", ColumnControlType.Edit) != 0) return false; // The "ControlType" value is not equal to "Edit"
			// The context value is compared as a string. "0" hides the property; any other value
			// leaves the decision to the remaining checks.
			if (CompareFromContext(propertyBag, "isAttribute", "0") == 0) return false; // The "isAttribute" value is equal to "0"
			if (TypedCompare(propertyBag, "AttType", eDBType.IMAGE) == 0) return false; // Ignore "IMAGE" values
			if (TypedCompare(propertyBag, "AttType", eDBType.VIDEO) == 0) return false; // Ignore "VIDEO" values
			if (TypedCompare(propertyBag, "AttType", eDBType.Audio) == 0) return false; // Ignore "Audio" values
			return true;
		}
		private static string[] m_dependencies = new string[] { "AttType", "IsUserControl", "ControlType", "AttID" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		/// <summary>
		/// GetValues also calls this method for each item, so it decides both whether a set value
		/// is accepted and which choices are offered.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Only code 0 can be rejected, and only while ControlType is not Edit. The other three
			// codes always pass.
			if (TypedCompare(propertyBag, value, 0) == 0 && TypedCompare(propertyBag, "ControlType", ColumnControlType.Edit) != 0) return false; // "value" is equal to "0" and "ControlType" is not equal to "Edit"
			return true;
		}
		public System.Collections.Generic.IEnumerable<Jalnora.Common.Properties.ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Example: with ControlType Edit, all four items are returned. With any other control
			// type, "Text" (0) is filtered out, leaving HTML, Raw HTML and Text with meaningful
			// spaces.
			return Where(m_values, v => IsValid(propertyBag, v.Value));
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
	}
	/// <summary>
	/// Tooltip text has no default. Only its visibility is resolved, from the attribute type, the
	/// user-control flag and the control type.
	/// </summary>
	internal sealed class ATTTooltipTextResolver : ATTResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttType", eDBType.UDT) == 0) return false; // Ignore "UDT" values
			if (TypedCompare(propertyBag, "AttType", eDBType.DATE_TIME) == 0) return false; // Ignore "DATE_TIME" values
			if (TypedCompare(propertyBag, "IsUserControl", true) == 0) return false; // Ignore "True" values
			if (TypedCompare(propertyBag, "ControlType", ColumnControlType.Invisible) == 0) return false; // Ignore "Invisible" values
			if (TypedCompare(propertyBag, "AttType", eDBType.DATE_TIME) == 0) return false; // Ignore "DATE_TIME" values
			return true;
		}
		/// <summary>
		/// Lists no AttID, unlike the fore color, font, alignment and format resolvers.
		/// </summary>
		private static string[] m_dependencies = new string[] { "AttType", "IsUserControl", "ControlType" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	/// <summary>
	/// Resolver with visibility and applicability rules only; it supplies no default.
	/// </summary>
	internal sealed class ATTinvitemsgResolver : ATTResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttType", eDBType.UDT) == 0) return false; // Ignore "UDT" values
			if (TypedCompare(propertyBag, "AttType", eDBType.DATE_TIME) == 0) return false; // Ignore "DATE_TIME" values
			if (TypedCompare(propertyBag, "IsUserControl", true) == 0) return false; // Ignore "True" values
			if (TypedCompare(propertyBag, "ControlType", ColumnControlType.Invisible) == 0) return false; // Ignore "Invisible" values
			if (TypedCompare(propertyBag, "AttType", eDBType.IMAGE) == 0) return false; // Ignore "IMAGE" values
			if (TypedCompare(propertyBag, "AttType", eDBType.VIDEO) == 0) return false; // Ignore "VIDEO" values
			return true;
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// All three tests must hold for the property to apply. IsVisible already hides UDT and
			// DATE_TIME, so NUMERIC is the one further type this rules out.
			if (TypedCompare(propertyBag, "AttType", eDBType.NUMERIC) != 0 &&
			TypedCompare(propertyBag, "AttType", eDBType.DATE_TIME) != 0 && 
			TypedCompare(propertyBag, "AttType", eDBType.UDT) != 0) return true; // The "AttType" value is not equal to "NUMERIC", "DATE_TIME" or "UDT"
			return false;
		}
		private static string[] m_dependencies = new string[] { "AttType", "IsUserControl", "ControlType" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	/// <summary>
	/// Download-offline flag defaulting to false. Its type filter works in the opposite direction
	/// from the other resolvers' filters.
	/// </summary>
	internal sealed class ATTPROP_ATT_DOWNLOAD_OFFLINEResolver : ATTResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The flag is shown only when AttType is UDT, IMAGE, VIDEO, Audio or DATE_TIME. For
			// example, a NUMERIC attribute makes all five tests true, so the method returns false.
			if (TypedCompare(propertyBag, "AttType", eDBType.UDT) != 0 && 
			TypedCompare(propertyBag, "AttType", eDBType.IMAGE) != 0 && 
			TypedCompare(propertyBag, "AttType", eDBType.VIDEO) != 0 && 
			TypedCompare(propertyBag, "AttType", eDBType.Audio) != 0 && 
			TypedCompare(propertyBag, "AttType", eDBType.DATE_TIME) != 0) return false; // The "AttType" value is not equal to "UDT", "IMAGE", "VIDEO", "Audio" or "DATE_TIME"
			return true;
		}
		/// <summary>
		/// Visibility reads only AttType, so AttType is the only dependency listed.
		/// </summary>
		private static string[] m_dependencies = new string[] { "AttType" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
	/// <summary>
	/// Supplies an empty-string default and nothing else.
	/// </summary>
	internal sealed class ATTidVarServiceExtNameResolver : ATTResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}
		public string[] GetDependencies()
		{
			// Returns null rather than an empty array, so no dependency names are given.
			return null;
		}
	}
}
