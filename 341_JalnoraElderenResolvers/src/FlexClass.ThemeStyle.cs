using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>Resolver for FlexClassThemeStylelist_style_imageResolver</summary>
	internal sealed class FlexClassThemeStylelist_style_imageResolver:FlexClassThemeStyleResourceResolverBase
	{
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			// Null here means no other property has to refresh when this one changes. The
			// resolvers without a fixed list return only this and take free text or other editing
			// from the base class.
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStylelist_style_positionResolver</summary>
	internal sealed class FlexClassThemeStylelist_style_positionResolver:FlexClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Each list begins with an entry whose two strings are empty. That entry gives the grid a
		/// choice meaning "no value set", so a user can clear the property. Removing it leaves no
		/// way back to an unset state from the list. Both strings of the remaining entries hold the
		/// plain CSS keyword.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("","")
			,new ValuesItem("inside","inside")
			,new ValuesItem("outside","outside")
		};
		/// <summary>Get Values</summary>
		/// <param name="propertyBag">IPropertyBag</param>
		/// <returns>IEnumerable ofValuesItem</returns>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// The static array is returned directly. Every instance and every caller shares the
			// same ValuesItem objects, so nothing may write into the sequence. The property bag
			// argument is not consulted, so the choices never depend on other properties.
			return m_values;
		}
		/// <summary>Get Value From Name</summary>
		/// <param name="name">String name</param>
		/// <returns>System.Object</returns>
		public object GetValueFromName(string name)
		{
			// The lookup runs over the same shared list the grid shows. A name that is not in the
			// list, including one in different letter case, has whatever outcome the base class
			// lookup gives for a miss.
			return GetValue(m_values, name);
		}
		/// <summary>Get Name From Value</summary>
		/// <param name="value">Object value</param>
		/// <returns>System.String</returns>
		public string GetNameFromValue(object value)
		{
			// This is the reverse lookup over the same list. A value that round-trips through
			// GetValueFromName and back should yield the name it started with, as long as each
			// entry's strings are unique within the list.
			return GetName(m_values, value);
		}
		/// <summary>Get Non Exclusive Values Supported</summary>
		/// <returns>System.Boolean</returns>
		public bool GetNonExclusiveValuesSupported()
		{
			// Returning false makes this property a single choice from the list rather than a set
			// of combinable flags.
			return false;
		}
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			// No other property depends on list-style-position.
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStylelist_style_typeResolver</summary>
	internal sealed class FlexClassThemeStylelist_style_typeResolver:FlexClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// The list opens with the empty "unset" entry, then the marker keywords in the order the
		/// grid shows them.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("","")
			,new ValuesItem("none","none")
			,new ValuesItem("disc","disc")
			,new ValuesItem("circle","circle")
			,new ValuesItem("square","square")
			,new ValuesItem("decimal","decimal")
			,new ValuesItem("lower-roman","lower-roman")
			,new ValuesItem("upper-roman","upper-roman")
			,new ValuesItem("lower-alpha","lower-alpha")
		};
		/// <summary>Get Values</summary>
		/// <param name="propertyBag">IPropertyBag</param>
		/// <returns>IEnumerable ofValuesItem</returns>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// The shared static list is returned unchanged, regardless of the property bag.
			return m_values;
		}
		/// <summary>Get Value From Name</summary>
		/// <param name="name">String name</param>
		/// <returns>System.Object</returns>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		/// <summary>Get Name From Value</summary>
		/// <param name="value">Object value</param>
		/// <returns>System.String</returns>
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>Get Non Exclusive Values Supported</summary>
		/// <returns>System.Boolean</returns>
		public bool GetNonExclusiveValuesSupported()
		{
			// Only one marker type can be chosen at a time.
			return false;
		}
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStylewhite_spaceResolver</summary>
	internal sealed class FlexClassThemeStylewhite_spaceResolver:FlexClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// White-space offers the empty entry plus three keywords; other keywords are not offered
		/// by this list.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("","")
			,new ValuesItem("normal","normal")
			,new ValuesItem("pre","pre")
			,new ValuesItem("nowrap","nowrap")
		};
		/// <summary>Get Values</summary>
		/// <param name="propertyBag">IPropertyBag</param>
		/// <returns>IEnumerable ofValuesItem</returns>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		/// <summary>Get Value From Name</summary>
		/// <param name="name">String name</param>
		/// <returns>System.Object</returns>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		/// <summary>Get Name From Value</summary>
		/// <param name="value">Object value</param>
		/// <returns>System.String</returns>
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>Get Non Exclusive Values Supported</summary>
		/// <returns>System.Boolean</returns>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStyle_moz_box_sizingResolver</summary>
	internal sealed class FlexClassThemeStyle_moz_box_sizingResolver:FlexClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// The list holds the three box-sizing keywords after the empty entry. The property name
		/// keeps the vendor prefix as it stands.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("","")
			,new ValuesItem("content-box","content-box")
			,new ValuesItem("border-box","border-box")
			,new ValuesItem("padding-box","padding-box")
		};
		/// <summary>Get Values</summary>
		/// <param name="propertyBag">IPropertyBag</param>
		/// <returns>IEnumerable ofValuesItem</returns>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		/// <summary>Get Value From Name</summary>
		/// <param name="name">String name</param>
		/// <returns>System.Object</returns>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		/// <summary>Get Name From Value</summary>
		/// <param name="value">Object value</param>
		/// <returns>System.String</returns>
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>Get Non Exclusive Values Supported</summary>
		/// <returns>System.Boolean</returns>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStylebackground_colorResolver</summary>
	internal sealed class FlexClassThemeStylebackground_colorResolver:FlexClassThemeStyleResourceResolverBase
	{
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			// Colors have no list and no dependencies; null means nothing else refreshes.
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStylebackground_imageResolver</summary>
	internal sealed class FlexClassThemeStylebackground_imageResolver:FlexClassThemeStyleResourceResolverBase
	{
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStyleborder_colorResolver</summary>
	internal sealed class FlexClassThemeStyleborder_colorResolver:FlexClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Changing border_color affects five properties: itself and its four side colors. The
		/// order is shorthand first, then top, right, bottom and left, the usual CSS clockwise
		/// order. Keep the shorthand name in this list if sides are added or removed, because the
		/// array names the property itself as well as the sides.
		/// </summary>
		private static string[] m_dependencies = new string[]
		{
			"border_color"
			,"border_top_color"
			,"border_right_color"
			,"border_bottom_color"
			,"border_left_color"
		};
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			// The returned array is the static field itself, not a copy. Any caller that changes
			// its elements changes the dependencies every instance of this resolver reports from
			// then on, so callers must treat it as read-only.
			return m_dependencies;
		}
	}
	/// <summary>Resolver for FlexClassThemeStyleborder_bottom_colorResolver</summary>
	internal sealed class FlexClassThemeStyleborder_bottom_colorResolver:FlexClassThemeStyleResourceResolverBase
	{
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			// A single side color names no dependencies, even though changing border_color lists
			// this property among its own.
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStyleborder_left_colorResolver</summary>
	internal sealed class FlexClassThemeStyleborder_left_colorResolver:FlexClassThemeStyleResourceResolverBase
	{
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStyleborder_right_colorResolver</summary>
	internal sealed class FlexClassThemeStyleborder_right_colorResolver:FlexClassThemeStyleResourceResolverBase
	{
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStyleborder_top_colorResolver</summary>
	internal sealed class FlexClassThemeStyleborder_top_colorResolver:FlexClassThemeStyleResourceResolverBase
	{
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStyleborder_styleResolver</summary>
	internal sealed class FlexClassThemeStyleborder_styleResolver:FlexClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// The list holds the border style keywords, with "none" placed right after the empty unset
		/// entry.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("","")
			,new ValuesItem("none","none")
			,new ValuesItem("dotted","dotted")
			,new ValuesItem("dashed","dashed")
			,new ValuesItem("solid","solid")
			,new ValuesItem("double","double")
			,new ValuesItem("groove","groove")
			,new ValuesItem("ridge","ridge")
			,new ValuesItem("inset","inset")
			,new ValuesItem("outset","outset")
		};
		/// <summary>Get Values</summary>
		/// <param name="propertyBag">IPropertyBag</param>
		/// <returns>IEnumerable ofValuesItem</returns>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		/// <summary>Get Value From Name</summary>
		/// <param name="name">String name</param>
		/// <returns>System.Object</returns>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		/// <summary>Get Name From Value</summary>
		/// <param name="value">Object value</param>
		/// <returns>System.String</returns>
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>Get Non Exclusive Values Supported</summary>
		/// <returns>System.Boolean</returns>
		public bool GetNonExclusiveValuesSupported()
		{
			// A single border style is chosen from the list, not a combination of entries.
			return false;
		}
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStyleborder_widthResolver</summary>
	internal sealed class FlexClassThemeStyleborder_widthResolver:FlexClassThemeStyleResourceResolverBase
	{
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStyleborder_radiusResolver</summary>
	internal sealed class FlexClassThemeStyleborder_radiusResolver:FlexClassThemeStyleResourceResolverBase
	{
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStyleborder_top_left_radiusResolver</summary>
	internal sealed class FlexClassThemeStyleborder_top_left_radiusResolver:FlexClassThemeStyleResourceResolverBase
	{
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStyleborder_top_right_radiusResolver</summary>
	internal sealed class FlexClassThemeStyleborder_top_right_radiusResolver:FlexClassThemeStyleResourceResolverBase
	{
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStyleborder_bottom_right_radiusResolver</summary>
	internal sealed class FlexClassThemeStyleborder_bottom_right_radiusResolver:FlexClassThemeStyleResourceResolverBase
	{
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStyleborder_bottom_left_radiusResolver</summary>
	internal sealed class FlexClassThemeStyleborder_bottom_left_radiusResolver:FlexClassThemeStyleResourceResolverBase
	{
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStyleborder_collapseResolver</summary>
	internal sealed class FlexClassThemeStyleborder_collapseResolver:FlexClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// This list also offers "inherit" as an explicit choice, unlike most lists here, which
		/// offer only the empty entry for "unset".
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("","")
			,new ValuesItem("collapse","collapse")
			,new ValuesItem("separate","separate")
			,new ValuesItem("inherit","inherit")
		};
		/// <summary>Get Values</summary>
		/// <param name="propertyBag">IPropertyBag</param>
		/// <returns>IEnumerable ofValuesItem</returns>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		/// <summary>Get Value From Name</summary>
		/// <param name="name">String name</param>
		/// <returns>System.Object</returns>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		/// <summary>Get Name From Value</summary>
		/// <param name="value">Object value</param>
		/// <returns>System.String</returns>
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>Get Non Exclusive Values Supported</summary>
		/// <returns>System.Boolean</returns>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStyleborder_spacingResolver</summary>
	internal sealed class FlexClassThemeStyleborder_spacingResolver:FlexClassThemeStyleResourceResolverBase
	{
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStylelines_fontResolver</summary>
	internal sealed class FlexClassThemeStylelines_fontResolver:FlexClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// The only dependency lines_font names is itself. Only a non-null result lists a property,
		/// and the array is shared static state, so this single entry must stay if the resolver
		/// should report a dependency at all.
		/// </summary>
		private static string[] m_dependencies = new string[]
		{
			"lines_font"
		};
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			// Same shared static array as in the field above; callers must not change it, or every
			// instance would report the changed list.
			return m_dependencies;
		}
	}
	/// <summary>Resolver for FlexClassThemeStylelines_font_familyResolver</summary>
	internal sealed class FlexClassThemeStylelines_font_familyResolver:FlexClassThemeStyleResourceResolverBase
	{
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStylelines_font_sizeResolver</summary>
	internal sealed class FlexClassThemeStylelines_font_sizeResolver:FlexClassThemeStyleResourceResolverBase
	{
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStylelines_font_styleResolver</summary>
	internal sealed class FlexClassThemeStylelines_font_styleResolver:FlexClassThemeStyleResourceResolverBase, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("","")
			,new ValuesItem("normal","normal")
			,new ValuesItem("italic","italic")
			,new ValuesItem("oblique","oblique")
		};
		/// <summary>Get Values</summary>
		/// <param name="propertyBag">IPropertyBag</param>
		/// <returns>IEnumerable ofValuesItem</returns>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		/// <summary>Get Value From Name</summary>
		/// <param name="name">String name</param>
		/// <returns>System.Object</returns>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		/// <summary>Get Name From Value</summary>
		/// <param name="value">Object value</param>
		/// <returns>System.String</returns>
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>Get Non Exclusive Values Supported</summary>
		/// <returns>System.Boolean</returns>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStylelines_font_variantResolver</summary>
	internal sealed class FlexClassThemeStylelines_font_variantResolver:FlexClassThemeStyleResourceResolverBase, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("","")
			,new ValuesItem("normal","normal")
			,new ValuesItem("small-caps","small-caps")
		};
		/// <summary>Get Values</summary>
		/// <param name="propertyBag">IPropertyBag</param>
		/// <returns>IEnumerable ofValuesItem</returns>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		/// <summary>Get Value From Name</summary>
		/// <param name="name">String name</param>
		/// <returns>System.Object</returns>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		/// <summary>Get Name From Value</summary>
		/// <param name="value">Object value</param>
		/// <returns>System.String</returns>
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>Get Non Exclusive Values Supported</summary>
		/// <returns>System.Boolean</returns>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStylelines_font_weightResolver</summary>
	internal sealed class FlexClassThemeStylelines_font_weightResolver:FlexClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Font weight is the only list here whose two strings differ in each numeric entry, such
		/// as "100" and "100 (thin)". The two constructor arguments are therefore not
		/// interchangeable in this list, while in every other list they are identical. Keep the
		/// bare number first and the annotated text second, as every entry does now.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("","")
			,new ValuesItem("normal","normal")
			,new ValuesItem("bold","bold")
			,new ValuesItem("bolder","bolder")
			,new ValuesItem("lighter","lighter")
			,new ValuesItem("100","100 (thin)")
			,new ValuesItem("200","200 (extraLight)")
			,new ValuesItem("300","300 (light)")
			,new ValuesItem("400","400 (normal)")
			,new ValuesItem("500","500 (medium)")
			,new ValuesItem("600","600 (semiBold)")
			,new ValuesItem("700","700 (bold)")
			,new ValuesItem("800","800 (extraBold)")
			,new ValuesItem("900","900 (black)")
		};
		/// <summary>Get Values</summary>
		/// <param name="propertyBag">IPropertyBag</param>
		/// <returns>IEnumerable ofValuesItem</returns>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		/// <summary>Get Value From Name</summary>
		/// <param name="name">String name</param>
		/// <returns>System.Object</returns>
		public object GetValueFromName(string name)
		{
			// The name is looked up in the list above. Only the exact strings stored in it can
			// match, so a value like "150" has no entry here.
			return GetValue(m_values, name);
		}
		/// <summary>Get Name From Value</summary>
		/// <param name="value">Object value</param>
		/// <returns>System.String</returns>
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>Get Non Exclusive Values Supported</summary>
		/// <returns>System.Boolean</returns>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStylelines_text_decorationResolver</summary>
	internal sealed class FlexClassThemeStylelines_text_decorationResolver:FlexClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Text decoration keywords are listed after the empty entry.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("","")
			,new ValuesItem("none","none")
			,new ValuesItem("underline","underline")
			,new ValuesItem("overline","overline")
			,new ValuesItem("line-through","line-through")
			,new ValuesItem("blink","blink")
		};
		/// <summary>Get Values</summary>
		/// <param name="propertyBag">IPropertyBag</param>
		/// <returns>IEnumerable ofValuesItem</returns>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		/// <summary>Get Value From Name</summary>
		/// <param name="name">String name</param>
		/// <returns>System.Object</returns>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		/// <summary>Get Name From Value</summary>
		/// <param name="value">Object value</param>
		/// <returns>System.String</returns>
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>Get Non Exclusive Values Supported</summary>
		/// <returns>System.Boolean</returns>
		public bool GetNonExclusiveValuesSupported()
		{
			// False here means the grid offers one decoration keyword at a time; combinations such
			// as underline together with overline cannot be built from this list.
			return false;
		}
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStylelines_colorResolver</summary>
	internal sealed class FlexClassThemeStylelines_colorResolver:FlexClassThemeStyleResourceResolverBase
	{
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStyleheightResolver</summary>
	internal sealed class FlexClassThemeStyleheightResolver:FlexClassThemeStyleResourceResolverBase
	{
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStylemax_heightResolver</summary>
	internal sealed class FlexClassThemeStylemax_heightResolver:FlexClassThemeStyleResourceResolverBase
	{
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStylemin_heightResolver</summary>
	internal sealed class FlexClassThemeStylemin_heightResolver:FlexClassThemeStyleResourceResolverBase
	{
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStylewidthResolver</summary>
	internal sealed class FlexClassThemeStylewidthResolver:FlexClassThemeStyleResourceResolverBase
	{
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStylemax_widthResolver</summary>
	internal sealed class FlexClassThemeStylemax_widthResolver:FlexClassThemeStyleResourceResolverBase
	{
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStylemin_widthResolver</summary>
	internal sealed class FlexClassThemeStylemin_widthResolver:FlexClassThemeStyleResourceResolverBase
	{
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStyletable_layoutResolver</summary>
	internal sealed class FlexClassThemeStyletable_layoutResolver:FlexClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// The table layout list offers only auto and fixed besides the empty entry.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("","")
			,new ValuesItem("auto","auto")
			,new ValuesItem("fixed","fixed")
		};
		/// <summary>Get Values</summary>
		/// <param name="propertyBag">IPropertyBag</param>
		/// <returns>IEnumerable ofValuesItem</returns>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		/// <summary>Get Value From Name</summary>
		/// <param name="name">String name</param>
		/// <returns>System.Object</returns>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		/// <summary>Get Name From Value</summary>
		/// <param name="value">Object value</param>
		/// <returns>System.String</returns>
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>Get Non Exclusive Values Supported</summary>
		/// <returns>System.Boolean</returns>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStylecursorResolver</summary>
	internal sealed class FlexClassThemeStylecursorResolver:FlexClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// This is the longest list. Entries are matched as exact strings, so adding a keyword
		/// means adding an entry whose two strings are the same keyword, as all the others are.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("","")
			,new ValuesItem("auto","auto")
			,new ValuesItem("default","default")
			,new ValuesItem("none","none")
			,new ValuesItem("context-menu","context-menu")
			,new ValuesItem("help","help")
			,new ValuesItem("pointer","pointer")
			,new ValuesItem("progress","progress")
			,new ValuesItem("wait","wait")
			,new ValuesItem("cell","cell")
			,new ValuesItem("crosshair","crosshair")
			,new ValuesItem("text","text")
			,new ValuesItem("vertical-text","vertical-text")
			,new ValuesItem("alias","alias")
			,new ValuesItem("copy","copy")
			,new ValuesItem("move","move")
			,new ValuesItem("no-drop","no-drop")
			,new ValuesItem("not-allowed","not-allowed")
			,new ValuesItem("e-resize","e-resize")
			,new ValuesItem("n-resize","n-resize")
			,new ValuesItem("ne-resize","ne-resize")
			,new ValuesItem("nw-resize","nw-resize")
			,new ValuesItem("s-resize","s-resize")
			,new ValuesItem("se-resize","se-resize")
			,new ValuesItem("sw-resize","sw-resize")
			,new ValuesItem("w-resize","w-resize")
			,new ValuesItem("ew-resize","ew-resize")
			,new ValuesItem("ns-resize","ns-resize")
			,new ValuesItem("nesw-resize","nesw-resize")
			,new ValuesItem("nwse-resize","nwse-resize")
			,new ValuesItem("col-resize","col-resize")
			,new ValuesItem("row-resize","row-resize")
			,new ValuesItem("all-scroll","all-scroll")
			,new ValuesItem("hand","hand")
		};
		/// <summary>Get Values</summary>
		/// <param name="propertyBag">IPropertyBag</param>
		/// <returns>IEnumerable ofValuesItem</returns>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		/// <summary>Get Value From Name</summary>
		/// <param name="name">String name</param>
		/// <returns>System.Object</returns>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		/// <summary>Get Name From Value</summary>
		/// <param name="value">Object value</param>
		/// <returns>System.String</returns>
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>Get Non Exclusive Values Supported</summary>
		/// <returns>System.Boolean</returns>
		public bool GetNonExclusiveValuesSupported()
		{
			// Only one cursor can be chosen from the list.
			return false;
		}
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStylecolorResolver</summary>
	internal sealed class FlexClassThemeStylecolorResolver:FlexClassThemeStyleResourceResolverBase
	{
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStyleletter_spacingResolver</summary>
	internal sealed class FlexClassThemeStyleletter_spacingResolver:FlexClassThemeStyleResourceResolverBase
	{
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStyletext_alignResolver</summary>
	internal sealed class FlexClassThemeStyletext_alignResolver:FlexClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Text alignment offers four keywords plus the empty entry.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("","")
			,new ValuesItem("left","left")
			,new ValuesItem("right","right")
			,new ValuesItem("center","center")
			,new ValuesItem("justify","justify")
		};
		/// <summary>Get Values</summary>
		/// <param name="propertyBag">IPropertyBag</param>
		/// <returns>IEnumerable ofValuesItem</returns>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		/// <summary>Get Value From Name</summary>
		/// <param name="name">String name</param>
		/// <returns>System.Object</returns>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		/// <summary>Get Name From Value</summary>
		/// <param name="value">Object value</param>
		/// <returns>System.String</returns>
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>Get Non Exclusive Values Supported</summary>
		/// <returns>System.Boolean</returns>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStyletext_indentResolver</summary>
	internal sealed class FlexClassThemeStyletext_indentResolver:FlexClassThemeStyleResourceResolverBase
	{
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStyletext_transformResolver</summary>
	internal sealed class FlexClassThemeStyletext_transformResolver:FlexClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Text transform offers none and three case keywords.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("","")
			,new ValuesItem("none","none")
			,new ValuesItem("capitalize","capitalize")
			,new ValuesItem("uppercase","uppercase")
			,new ValuesItem("lowercase","lowercase")
		};
		/// <summary>Get Values</summary>
		/// <param name="propertyBag">IPropertyBag</param>
		/// <returns>IEnumerable ofValuesItem</returns>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		/// <summary>Get Value From Name</summary>
		/// <param name="name">String name</param>
		/// <returns>System.Object</returns>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		/// <summary>Get Name From Value</summary>
		/// <param name="value">Object value</param>
		/// <returns>System.String</returns>
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>Get Non Exclusive Values Supported</summary>
		/// <returns>System.Boolean</returns>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStylevertical_alignResolver</summary>
	internal sealed class FlexClassThemeStylevertical_alignResolver:FlexClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Vertical alignment keywords are listed here. Lengths and percentages are not offered as
		/// choices in this list.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("","")
			,new ValuesItem("baseline","baseline")
			,new ValuesItem("sub","sub")
			,new ValuesItem("super","super")
			,new ValuesItem("top","top")
			,new ValuesItem("text-top","text-top")
			,new ValuesItem("middle","middle")
			,new ValuesItem("bottom","bottom")
			,new ValuesItem("text-bottom","text-bottom")
		};
		/// <summary>Get Values</summary>
		/// <param name="propertyBag">IPropertyBag</param>
		/// <returns>IEnumerable ofValuesItem</returns>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		/// <summary>Get Value From Name</summary>
		/// <param name="name">String name</param>
		/// <returns>System.Object</returns>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		/// <summary>Get Name From Value</summary>
		/// <param name="value">Object value</param>
		/// <returns>System.String</returns>
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>Get Non Exclusive Values Supported</summary>
		/// <returns>System.Boolean</returns>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStyleword_spacingResolver</summary>
	internal sealed class FlexClassThemeStyleword_spacingResolver:FlexClassThemeStyleResourceResolverBase
	{
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStyletext_overflowResolver</summary>
	internal sealed class FlexClassThemeStyletext_overflowResolver:FlexClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Text overflow offers clip and ellipsis only.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("","")
			,new ValuesItem("clip","clip")
			,new ValuesItem("ellipsis","ellipsis")
		};
		/// <summary>Get Values</summary>
		/// <param name="propertyBag">IPropertyBag</param>
		/// <returns>IEnumerable ofValuesItem</returns>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		/// <summary>Get Value From Name</summary>
		/// <param name="name">String name</param>
		/// <returns>System.Object</returns>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		/// <summary>Get Name From Value</summary>
		/// <param name="value">Object value</param>
		/// <returns>System.String</returns>
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>Get Non Exclusive Values Supported</summary>
		/// <returns>System.Boolean</returns>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStyletext_shadowResolver</summary>
	internal sealed class FlexClassThemeStyletext_shadowResolver:FlexClassThemeStyleResourceResolverBase
	{
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			// Text shadow names no dependencies, and neither do its part properties h_shadow,
			// v_shadow, blur and shadow_color below.
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStyleh_shadowResolver</summary>
	internal sealed class FlexClassThemeStyleh_shadowResolver:FlexClassThemeStyleResourceResolverBase
	{
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStylev_shadowResolver</summary>
	internal sealed class FlexClassThemeStylev_shadowResolver:FlexClassThemeStyleResourceResolverBase
	{
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStyleblurResolver</summary>
	internal sealed class FlexClassThemeStyleblurResolver:FlexClassThemeStyleResourceResolverBase
	{
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStyleshadow_colorResolver</summary>
	internal sealed class FlexClassThemeStyleshadow_colorResolver:FlexClassThemeStyleResourceResolverBase
	{
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	/// <summary>Resolver for FlexClassThemeStylecustomCssPropertiesResolver</summary>
	internal sealed class FlexClassThemeStylecustomCssPropertiesResolver:FlexClassThemeStyleResourceResolverBase
	{
		/// <summary>Get Dependencies</summary>
		/// <returns>System.String[]</returns>
		public string[] GetDependencies()
		{
			// Custom CSS properties have no fixed list and no dependencies.
			return null;
		}
	}
}
