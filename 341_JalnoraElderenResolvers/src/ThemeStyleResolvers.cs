/*
 * Gives each of a set of CSS-style properties for a hyperlink class theme style its own sealed
 * resolver, all derived from HyperlinkClassThemeStyleResourceResolverBase. Properties with a fixed
 * set of keywords also implement IValuesResolver: a static ValuesItem table is both the list
 * GetValues hands out and the lookup source that GetValueFromName and GetNameFromValue pass to the
 * base helpers GetValue and GetName. Every such table begins with an empty pair, and none of them
 * reports support for non-exclusive values. Free-form properties such as colors, lengths and
 * images declare only GetDependencies. That method returns null for every class except the border
 * color and font resolvers, which return a static array of property names.
 */
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Resolver for visibility. Its static keyword table drives both the choice list and the
	/// two-way name/value lookups. Because the tables are static, every instance of this class
	/// shares one array.
	/// </summary>
	internal sealed class HyperlinkClassThemeStylevisibilityResolver: HyperlinkClassThemeStyleResourceResolverBase , IValuesResolver
	{		
		#region IValuesResolver Members
		/// <summary>
		/// Each pair repeats the keyword in both strings, so converting in either direction gives
		/// back the same text. The first pair uses two empty strings, which gives the list a blank
		/// choice ahead of "inherit".
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("",""), 
			new ValuesItem("inherit","inherit"), 
			new ValuesItem("visible","visible"), 
			new ValuesItem("hidden","hidden"), 
			new ValuesItem("collapse","collapse")
		};

		/// <summary>
		/// Ignores propertyBag and returns the static array itself rather than a filtered or copied
		/// list. Callers therefore enumerate the entries in declaration order: the empty pair, then
		/// inherit, visible, hidden and collapse.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		#endregion

		#region IResolver Members

		/// <summary>
		/// Passes the lookup to the base helper with this class's table. The result can only come
		/// from the five pairs above, so adding a keyword means adding a pair to m_values.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		/// <summary>
		/// Reverse of GetValueFromName over the same table. Keeping a single array for both
		/// directions means a value taken from GetValueFromName maps back through the same pair.
		/// </summary>
		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		#endregion

		#region IDependenciesResolver Members

		/// <summary>
		/// Constant false, independent of instance state or the property bag, and repeated
		/// unchanged in every keyword resolver in this group.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		/// <summary>
		/// Null rather than an empty array, so any caller has to handle a null dependency list for
		/// this property.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Resolver for display. It follows the same pattern as the visibility resolver but has the
	/// largest keyword list after the cursor resolver.
	/// </summary>
	internal sealed class HyperlinkClassThemeStyledisplayResolver: HyperlinkClassThemeStyleResourceResolverBase , IValuesResolver
	{		
		#region IValuesResolver Members
		/// <summary>
		/// The order here is the order GetValues yields. After the empty pair, block, inline, flex
		/// and grid come first, then inherit and the inline and table variants, with none last.
		/// Reordering this array changes what callers list first but does not change the lookups.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("",""), 
			new ValuesItem("block","block"), 
			new ValuesItem("inline","inline"), 
			new ValuesItem("flex","flex"), 
			new ValuesItem("grid","grid"), 
			new ValuesItem("list-item","list-item"), 
			new ValuesItem("inherit","inherit"), 
			new ValuesItem("inline-block","inline-block"), 
			new ValuesItem("inline-flex","inline-flex"), 
			new ValuesItem("inline-grid","inline-grid"), 
			new ValuesItem("inline-table","inline-table"), 
			new ValuesItem("table-caption","table-caption"), 
			new ValuesItem("table-cell","table-cell"), 
			new ValuesItem("table-column","table-column"), 
			new ValuesItem("table-row","table-row"), 
			new ValuesItem("table-row-group","table-row-group"), 
			new ValuesItem("table-column-group","table-column-group"), 
			new ValuesItem("table-footer-group","table-footer-group"), 
			new ValuesItem("table-header-group","table-header-group"),
			new ValuesItem("run-in","run-in"),
			new ValuesItem("table","table"), 
			new ValuesItem("none","none")
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		#endregion

		#region IResolver Members

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		#endregion

		#region IDependenciesResolver Members

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Image-valued property with no keyword table. It only declares GetDependencies, which returns
	/// null, so it offers no fixed choices through IValuesResolver.
	/// </summary>
	internal sealed class HyperlinkClassThemeStylelist_style_imageResolver: HyperlinkClassThemeStyleResourceResolverBase 
	{
		#region IDependenciesResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// list-style-position has only two keywords besides the empty pair, inside and outside.
	/// </summary>
	internal sealed class HyperlinkClassThemeStylelist_style_positionResolver: HyperlinkClassThemeStyleResourceResolverBase , IValuesResolver
	{		
		#region IValuesResolver Members
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("",""), 
			new ValuesItem("inside","inside"), 
			new ValuesItem("outside","outside")
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		#endregion

		#region IResolver Members

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		#endregion

		#region IDependenciesResolver Members

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Keyword resolver for list-style-type.
	/// </summary>
	internal sealed class HyperlinkClassThemeStylelist_style_typeResolver: HyperlinkClassThemeStyleResourceResolverBase , IValuesResolver
	{		
		#region IValuesResolver Members
		/// <summary>
		/// Nine pairs: the empty one, none, three bullet shapes and four numbering styles. Any
		/// marker keyword not listed here is absent from the choice list and from both lookups.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("",""), 
			new ValuesItem("none","none"), 
			new ValuesItem("disc","disc"), 
			new ValuesItem("circle","circle"), 
			new ValuesItem("square","square"), 
			new ValuesItem("decimal","decimal"), 
			new ValuesItem("lower-roman","lower-roman"), 
			new ValuesItem("upper-roman","upper-roman"), 
			new ValuesItem("lower-alpha","lower-alpha")
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		#endregion

		#region IResolver Members

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		#endregion

		#region IDependenciesResolver Members

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// white-space resolver whose table holds normal, pre and nowrap after the empty pair.
	/// </summary>
	internal sealed class HyperlinkClassThemeStylewhite_spaceResolver: HyperlinkClassThemeStyleResourceResolverBase , IValuesResolver
	{		
		#region IValuesResolver Members
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("",""), 
			new ValuesItem("normal","normal"), 
			new ValuesItem("pre","pre"), 
			new ValuesItem("nowrap","nowrap")
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		#endregion

		#region IResolver Members

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		#endregion

		#region IDependenciesResolver Members

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Box-sizing resolver for the vendor-prefixed property. Its table lists content-box,
	/// border-box and padding-box.
	/// </summary>
	internal sealed class HyperlinkClassThemeStyle_moz_box_sizingResolver: HyperlinkClassThemeStyleResourceResolverBase , IValuesResolver
	{		
		#region IValuesResolver Members
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("",""), 
			new ValuesItem("content-box","content-box"), 
			new ValuesItem("border-box","border-box"), 
			new ValuesItem("padding-box","padding-box")
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		#endregion

		#region IResolver Members

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		#endregion

		#region IDependenciesResolver Members

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Color-valued property, so there is no keyword table and the dependency list is null.
	/// </summary>
	internal sealed class HyperlinkClassThemeStylebackground_colorResolver: HyperlinkClassThemeStyleResourceResolverBase 
	{
		#region IDependenciesResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Image-valued background property. It declares only a null dependency list.
	/// </summary>
	internal sealed class HyperlinkClassThemeStylebackground_imageResolver: HyperlinkClassThemeStyleResourceResolverBase 
	{
		#region IDependenciesResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// One of only two resolvers in this group with a non-null dependency list.
	/// </summary>
	internal sealed class HyperlinkClassThemeStyleborder_colorResolver: HyperlinkClassThemeStyleResourceResolverBase 
	{
		#region IDependenciesResolver Members
		/// <summary>
		/// Five names: the shorthand's own name first, then the top, right, bottom and left side
		/// colors in that order. Names use underscores in place of the hyphens of the CSS property
		/// names.
		/// </summary>
		private static string[] m_dependencies = new string[]{"border_color",
"border_top_color",
"border_right_color",
"border_bottom_color",
"border_left_color"};

		/// <summary>
		/// Returns the shared static array itself, so each call hands back the same five-element
		/// instance.
		/// </summary>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	/// <summary>
	/// Per-side border color. Unlike the border color resolver above, it lists no dependencies.
	/// </summary>
	internal sealed class HyperlinkClassThemeStyleborder_bottom_colorResolver: HyperlinkClassThemeStyleResourceResolverBase 
	{
		#region IDependenciesResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Left-side border color, which returns a null dependency list like the other sides.
	/// </summary>
	internal sealed class HyperlinkClassThemeStyleborder_left_colorResolver: HyperlinkClassThemeStyleResourceResolverBase 
	{
		#region IDependenciesResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Right-side border color, with a null dependency list.
	/// </summary>
	internal sealed class HyperlinkClassThemeStyleborder_right_colorResolver: HyperlinkClassThemeStyleResourceResolverBase 
	{
		#region IDependenciesResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Top-side border color, with a null dependency list.
	/// </summary>
	internal sealed class HyperlinkClassThemeStyleborder_top_colorResolver: HyperlinkClassThemeStyleResourceResolverBase 
	{
		#region IDependenciesResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// border-style resolver whose keyword table holds the line styles.
	/// </summary>
	internal sealed class HyperlinkClassThemeStyleborder_styleResolver: HyperlinkClassThemeStyleResourceResolverBase , IValuesResolver
	{		
		#region IValuesResolver Members
		/// <summary>
		/// Ten pairs: the empty one, none, and the eight drawn styles from dotted to outset.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("",""), 
			new ValuesItem("none","none"), 
			new ValuesItem("dotted","dotted"), 
			new ValuesItem("dashed","dashed"), 
			new ValuesItem("solid","solid"), 
			new ValuesItem("double","double"), 
			new ValuesItem("groove","groove"), 
			new ValuesItem("ridge","ridge"), 
			new ValuesItem("inset","inset"), 
			new ValuesItem("outset","outset")
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		#endregion

		#region IResolver Members

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		#endregion

		#region IDependenciesResolver Members

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// border-width takes free-form lengths, so this resolver has no keyword table and no
	/// dependencies.
	/// </summary>
	internal sealed class HyperlinkClassThemeStyleborder_widthResolver: HyperlinkClassThemeStyleResourceResolverBase 
	{
		#region IDependenciesResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Radius shorthand. Unlike the border color resolver, it returns null instead of naming its
	/// four corner properties.
	/// </summary>
	internal sealed class HyperlinkClassThemeStyleborder_radiusResolver: HyperlinkClassThemeStyleResourceResolverBase 
	{
		#region IDependenciesResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Corner radius resolvers such as this one each declare only a null dependency list.
	/// </summary>
	internal sealed class HyperlinkClassThemeStyleborder_top_left_radiusResolver: HyperlinkClassThemeStyleResourceResolverBase 
	{
		#region IDependenciesResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Top-right corner radius, which returns null dependencies.
	/// </summary>
	internal sealed class HyperlinkClassThemeStyleborder_top_right_radiusResolver: HyperlinkClassThemeStyleResourceResolverBase 
	{
		#region IDependenciesResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Bottom-right corner radius, which returns null dependencies.
	/// </summary>
	internal sealed class HyperlinkClassThemeStyleborder_bottom_right_radiusResolver: HyperlinkClassThemeStyleResourceResolverBase 
	{
		#region IDependenciesResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Bottom-left corner radius, which returns null dependencies.
	/// </summary>
	internal sealed class HyperlinkClassThemeStyleborder_bottom_left_radiusResolver: HyperlinkClassThemeStyleResourceResolverBase 
	{
		#region IDependenciesResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Font shorthand resolver. It is the second and last resolver here with a non-null dependency
	/// list.
	/// </summary>
	internal sealed class HyperlinkClassThemeStylefontResolver: HyperlinkClassThemeStyleResourceResolverBase 
	{
		#region IDependenciesResolver Members
		/// <summary>
		/// A single entry, the resolver's own property name. The font_family, font_size and related
		/// resolvers below are not listed.
		/// </summary>
		private static string[] m_dependencies = new string[]{"font"};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}

	/// <summary>
	/// font-family is free text, so there is no keyword table and the dependency list is null.
	/// </summary>
	internal sealed class HyperlinkClassThemeStylefont_familyResolver: HyperlinkClassThemeStyleResourceResolverBase 
	{
		#region IDependenciesResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// font-size takes free-form sizes, so there is no table and the dependency list is null.
	/// </summary>
	internal sealed class HyperlinkClassThemeStylefont_sizeResolver: HyperlinkClassThemeStyleResourceResolverBase 
	{
		#region IDependenciesResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// font-style resolver whose table holds normal, italic and oblique.
	/// </summary>
	internal sealed class HyperlinkClassThemeStylefont_styleResolver: HyperlinkClassThemeStyleResourceResolverBase , IValuesResolver
	{		
		#region IValuesResolver Members
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("",""), 
			new ValuesItem("normal","normal"), 
			new ValuesItem("italic","italic"), 
			new ValuesItem("oblique","oblique")
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		#endregion

		#region IResolver Members

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		#endregion

		#region IDependenciesResolver Members

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// font-variant resolver with only normal and small-caps besides the empty pair.
	/// </summary>
	internal sealed class HyperlinkClassThemeStylefont_variantResolver: HyperlinkClassThemeStyleResourceResolverBase , IValuesResolver
	{		
		#region IValuesResolver Members
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("",""), 
			new ValuesItem("normal","normal"), 
			new ValuesItem("small-caps","small-caps")
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		#endregion

		#region IResolver Members

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		#endregion

		#region IDependenciesResolver Members

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// font-weight resolver. It is the only table here whose two strings differ within a pair.
	/// </summary>
	internal sealed class HyperlinkClassThemeStylefont_weightResolver: HyperlinkClassThemeStyleResourceResolverBase , IValuesResolver
	{		
		#region IValuesResolver Members
		/// <summary>
		/// For the numeric weights the second string adds a parenthesized word. For example, the
		/// pair for 700 is ("700","700 (bold)"), while the keyword pairs such as bold repeat the
		/// same text twice. Which string GetValueFromName matches on is decided by the base helper,
		/// so any change to either string affects lookups.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("",""), 
			new ValuesItem("normal","normal"), 
			new ValuesItem("bold","bold"), 
			new ValuesItem("bolder","bolder"), 
			new ValuesItem("lighter","lighter"), 
			new ValuesItem("100","100 (thin)"), 
			new ValuesItem("200","200 (extraLight)"), 
			new ValuesItem("300","300 (light)"), 
			new ValuesItem("400","400 (normal)"), 
			new ValuesItem("500","500 (medium)"), 
			new ValuesItem("600","600 (semiBold)"), 
			new ValuesItem("700","700 (bold)"), 
			new ValuesItem("800","800 (extraBold)"), 
			new ValuesItem("900","900 (black)")
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		#endregion

		#region IResolver Members

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		#endregion

		#region IDependenciesResolver Members

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// text-decoration resolver. Its table has none, three line positions and blink.
	/// </summary>
	internal sealed class HyperlinkClassThemeStyletext_decorationResolver: HyperlinkClassThemeStyleResourceResolverBase , IValuesResolver
	{		
		#region IValuesResolver Members
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("",""), 
			new ValuesItem("none","none"), 
			new ValuesItem("underline","underline"), 
			new ValuesItem("overline","overline"), 
			new ValuesItem("line-through","line-through"), 
			new ValuesItem("blink","blink")
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		#endregion

		#region IResolver Members

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		#endregion

		#region IDependenciesResolver Members

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Text color takes free-form colors, so it declares only a null dependency list.
	/// </summary>
	internal sealed class HyperlinkClassThemeStylecolorResolver: HyperlinkClassThemeStyleResourceResolverBase 
	{
		#region IDependenciesResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// height, like the min and max variants that follow, takes lengths and declares only null
	/// dependencies.
	/// </summary>
	internal sealed class HyperlinkClassThemeStyleheightResolver: HyperlinkClassThemeStyleResourceResolverBase 
	{
		#region IDependenciesResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// max-height resolver, which returns a null dependency list.
	/// </summary>
	internal sealed class HyperlinkClassThemeStylemax_heightResolver: HyperlinkClassThemeStyleResourceResolverBase 
	{
		#region IDependenciesResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// min-height resolver, which returns a null dependency list.
	/// </summary>
	internal sealed class HyperlinkClassThemeStylemin_heightResolver: HyperlinkClassThemeStyleResourceResolverBase 
	{
		#region IDependenciesResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// width and its min and max variants below follow the same length-only pattern with null
	/// dependencies.
	/// </summary>
	internal sealed class HyperlinkClassThemeStylewidthResolver: HyperlinkClassThemeStyleResourceResolverBase 
	{
		#region IDependenciesResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// max-width resolver, which returns a null dependency list.
	/// </summary>
	internal sealed class HyperlinkClassThemeStylemax_widthResolver: HyperlinkClassThemeStyleResourceResolverBase 
	{
		#region IDependenciesResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// min-width resolver, which returns a null dependency list.
	/// </summary>
	internal sealed class HyperlinkClassThemeStylemin_widthResolver: HyperlinkClassThemeStyleResourceResolverBase 
	{
		#region IDependenciesResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Cursor resolver, which has the largest keyword table in this group.
	/// </summary>
	internal sealed class HyperlinkClassThemeStylecursorResolver: HyperlinkClassThemeStyleResourceResolverBase , IValuesResolver
	{		
		#region IValuesResolver Members
		/// <summary>
		/// Thirty-five pairs, each repeating one keyword. They are grouped as general, pointer and
		/// status, selection, drag, resize directions and scrolling, with hand as the final entry.
		/// GetValues returns them in exactly this order.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("",""), 
			new ValuesItem("auto","auto"), 
			new ValuesItem("default","default"), 
			new ValuesItem("none","none"), 
			new ValuesItem("context-menu","context-menu"), 
			new ValuesItem("help","help"), 
			new ValuesItem("pointer","pointer"), 
			new ValuesItem("progress","progress"), 
			new ValuesItem("wait","wait"), 
			new ValuesItem("cell","cell"), 
			new ValuesItem("crosshair","crosshair"), 
			new ValuesItem("text","text"), 
			new ValuesItem("vertical-text","vertical-text"), 
			new ValuesItem("alias","alias"), 
			new ValuesItem("copy","copy"), 
			new ValuesItem("move","move"), 
			new ValuesItem("no-drop","no-drop"), 
			new ValuesItem("not-allowed","not-allowed"), 
			new ValuesItem("e-resize","e-resize"), 
			new ValuesItem("n-resize","n-resize"), 
			new ValuesItem("ne-resize","ne-resize"), 
			new ValuesItem("nw-resize","nw-resize"), 
			new ValuesItem("s-resize","s-resize"), 
			new ValuesItem("se-resize","se-resize"), 
			new ValuesItem("sw-resize","sw-resize"), 
			new ValuesItem("w-resize","w-resize"), 
			new ValuesItem("ew-resize","ew-resize"), 
			new ValuesItem("ns-resize","ns-resize"), 
			new ValuesItem("nesw-resize","nesw-resize"), 
			new ValuesItem("nwse-resize","nwse-resize"), 
			new ValuesItem("col-resize","col-resize"), 
			new ValuesItem("row-resize","row-resize"), 
			new ValuesItem("all-scroll","all-scroll"), 
			new ValuesItem("hand","hand")
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		#endregion

		#region IResolver Members

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		#endregion

		#region IDependenciesResolver Members

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// letter-spacing takes lengths, so it has no table and the dependency list is null.
	/// </summary>
	internal sealed class HyperlinkClassThemeStyleletter_spacingResolver: HyperlinkClassThemeStyleResourceResolverBase 
	{
		#region IDependenciesResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// text-align resolver with left, right, center and justify.
	/// </summary>
	internal sealed class HyperlinkClassThemeStyletext_alignResolver: HyperlinkClassThemeStyleResourceResolverBase , IValuesResolver
	{		
		#region IValuesResolver Members
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("",""), 
			new ValuesItem("left","left"), 
			new ValuesItem("right","right"), 
			new ValuesItem("center","center"), 
			new ValuesItem("justify","justify")
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		#endregion

		#region IResolver Members

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		#endregion

		#region IDependenciesResolver Members

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// text-indent takes a length, so it declares only a null dependency list.
	/// </summary>
	internal sealed class HyperlinkClassThemeStyletext_indentResolver: HyperlinkClassThemeStyleResourceResolverBase 
	{
		#region IDependenciesResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// text-transform resolver with none and the three case transforms.
	/// </summary>
	internal sealed class HyperlinkClassThemeStyletext_transformResolver: HyperlinkClassThemeStyleResourceResolverBase , IValuesResolver
	{		
		#region IValuesResolver Members
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("",""), 
			new ValuesItem("none","none"), 
			new ValuesItem("capitalize","capitalize"), 
			new ValuesItem("uppercase","uppercase"), 
			new ValuesItem("lowercase","lowercase")
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		#endregion

		#region IResolver Members

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		#endregion

		#region IDependenciesResolver Members

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// vertical-align resolver for the keyword forms only.
	/// </summary>
	internal sealed class HyperlinkClassThemeStylevertical_alignResolver: HyperlinkClassThemeStyleResourceResolverBase , IValuesResolver
	{		
		#region IValuesResolver Members
		/// <summary>
		/// Nine pairs from baseline to text-bottom. Length or percentage values are not in this
		/// table, so neither lookup can return them.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("",""), 
			new ValuesItem("baseline","baseline"), 
			new ValuesItem("sub","sub"), 
			new ValuesItem("super","super"), 
			new ValuesItem("top","top"), 
			new ValuesItem("text-top","text-top"), 
			new ValuesItem("middle","middle"), 
			new ValuesItem("bottom","bottom"), 
			new ValuesItem("text-bottom","text-bottom")
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		#endregion

		#region IResolver Members

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		#endregion

		#region IDependenciesResolver Members

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// word-spacing, the last resolver in this group, takes lengths and has no keyword table.
	/// </summary>
	internal sealed class HyperlinkClassThemeStyleword_spacingResolver: HyperlinkClassThemeStyleResourceResolverBase 
	{
		#region IDependenciesResolver Members

		/// <summary>
		/// Returns null like most of the resolvers here. Only the border color and font resolvers
		/// return arrays.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

}
