/*
 * Maps each theme style property of a form class to a resolver derived from
 * FormClassThemeStyleResourceResolverBase, one sealed class per property. For properties with a
 * fixed set of keywords, the class holds a static table of ValuesItem pairs. It answers GetValues
 * from that table, and its two lookup methods hand the same table to the base class's GetValue and
 * GetName. Every class answers GetDependencies. It returns null except in the border colour and
 * font resolvers, which return a fixed list of property names. No class keeps instance state, so
 * instances of one class answer identically and no call order is needed.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Resolver with a keyword table for the display property; it declares IValuesResolver and
	/// IResolver itself, unlike the table-less classes further down.
	/// </summary>
	internal sealed class FormClassThemeStyledisplayResolver : FormClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		/// <summary>
		/// The property bag is not read, so the list never varies with other settings. The static
		/// array is returned directly, so every caller and every instance shares that one array
		/// object.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return FormClassThemeStyledisplayResolver.m_values;
		}

		/// <summary>
		/// Adds nothing to the lookup but the choice of table. Matching rules, case handling and
		/// the result when no entry fits all come from the base GetValue.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return base.GetValue(FormClassThemeStyledisplayResolver.m_values, name);
		}

		/// <summary>
		/// Reverse of GetValueFromName over the same table, through the base GetName. A value taken
		/// from one lookup can be passed back to the other only as far as the base class pairs the
		/// two fields.
		/// </summary>
		public string GetNameFromValue(object value)
		{
			return base.GetName(FormClassThemeStyledisplayResolver.m_values, value);
		}

		/// <summary>
		/// Constant false on every call, for every table in this file that declares it.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		/// <summary>
		/// Returns null rather than an empty array, so code that walks the result must test for
		/// null first.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}

		/// <summary>
		/// Twenty-two entries. Each one repeats the keyword in both strings, and the first holds
		/// two empty strings. GetValues yields them in this order, so reordering here reorders the
		/// list callers receive.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("block", "block"),
			new ValuesItem("inline", "inline"),
			new ValuesItem("flex", "flex"),
			new ValuesItem("grid", "grid"),
			new ValuesItem("list-item", "list-item"),
			new ValuesItem("inherit", "inherit"),
			new ValuesItem("inline-block", "inline-block"),
			new ValuesItem("inline-flex", "inline-flex"),
			new ValuesItem("inline-grid", "inline-grid"),
			new ValuesItem("inline-table", "inline-table"),
			new ValuesItem("table-caption", "table-caption"),
			new ValuesItem("table-cell", "table-cell"),
			new ValuesItem("table-column", "table-column"),
			new ValuesItem("table-row", "table-row"),
			new ValuesItem("table-row-group", "table-row-group"),
			new ValuesItem("table-column-group", "table-column-group"),
			new ValuesItem("table-footer-group", "table-footer-group"),
			new ValuesItem("table-header-group", "table-header-group"),
			new ValuesItem("run-in", "run-in"),
			new ValuesItem("table", "table"),
			new ValuesItem("none", "none")
		};
	}

	/// <summary>
	/// Declares only GetDependencies, with no value table and no IValuesResolver in its own
	/// declaration. Anything it offers beyond that comes from the base class.
	/// </summary>
	internal sealed class FormClassThemeStylelist_style_imageResolver : FormClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// No dependencies; null, as in most classes here.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Resolver for list_style_position; same shape as the display resolver, differing only in its
	/// table.
	/// </summary>
	internal sealed class FormClassThemeStylelist_style_positionResolver : FormClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return FormClassThemeStylelist_style_positionResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(FormClassThemeStylelist_style_positionResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(FormClassThemeStylelist_style_positionResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		/// <summary>
		/// Three entries: the empty pair, then inside and outside, each keyword used for both
		/// strings.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("inside", "inside"),
			new ValuesItem("outside", "outside")
		};
	}

	/// <summary>
	/// Resolver for list_style_type with a fixed keyword table.
	/// </summary>
	internal sealed class FormClassThemeStylelist_style_typeResolver : FormClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return FormClassThemeStylelist_style_typeResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(FormClassThemeStylelist_style_typeResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(FormClassThemeStylelist_style_typeResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		/// <summary>
		/// Nine entries: the empty pair followed by eight marker keywords. Each entry repeats its
		/// keyword in both strings.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("none", "none"),
			new ValuesItem("disc", "disc"),
			new ValuesItem("circle", "circle"),
			new ValuesItem("square", "square"),
			new ValuesItem("decimal", "decimal"),
			new ValuesItem("lower-roman", "lower-roman"),
			new ValuesItem("upper-roman", "upper-roman"),
			new ValuesItem("lower-alpha", "lower-alpha")
		};
	}

	/// <summary>
	/// Resolver for white_space; the lookups and flags match the other table-backed classes, only
	/// the table differs.
	/// </summary>
	internal sealed class FormClassThemeStylewhite_spaceResolver : FormClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return FormClassThemeStylewhite_spaceResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(FormClassThemeStylewhite_spaceResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(FormClassThemeStylewhite_spaceResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		/// <summary>
		/// Four entries: the empty pair, normal, pre and nowrap.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("normal", "normal"),
			new ValuesItem("pre", "pre"),
			new ValuesItem("nowrap", "nowrap")
		};
	}

	/// <summary>
	/// Resolver for _moz_box_sizing with a three-keyword table plus the empty pair.
	/// </summary>
	internal sealed class FormClassThemeStyle_moz_box_sizingResolver : FormClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return FormClassThemeStyle_moz_box_sizingResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(FormClassThemeStyle_moz_box_sizingResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(FormClassThemeStyle_moz_box_sizingResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		/// <summary>
		/// content-box, border-box and padding-box, each repeated in both strings, after the empty
		/// pair.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("content-box", "content-box"),
			new ValuesItem("border-box", "border-box"),
			new ValuesItem("padding-box", "padding-box")
		};
	}

	/// <summary>
	/// Table-less resolver for background_color; only the dependency list is defined here, and it
	/// is null.
	/// </summary>
	internal sealed class FormClassThemeStylebackground_colorResolver : FormClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Table-less resolver for background_image, with no dependencies.
	/// </summary>
	internal sealed class FormClassThemeStylebackground_imageResolver : FormClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// One of only two classes here whose GetDependencies returns a list instead of null.
	/// </summary>
	internal sealed class FormClassThemeStyleborder_colorResolver : FormClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			// Returns the shared static array, the same object on each call.
			return FormClassThemeStyleborder_colorResolver.m_dependencies;
		}

		/// <summary>
		/// Five names: border_color itself first, then the four sides in top, right, bottom, left
		/// order. The per-side colour resolvers below return null, so the link is declared only in
		/// this direction.
		/// </summary>
		private static string[] m_dependencies = new string[]
		{
			"border_color",
			"border_top_color",
			"border_right_color",
			"border_bottom_color",
			"border_left_color"
		};
	}

	/// <summary>
	/// Per-side colour resolver; names nothing it depends on, even though border_color lists it.
	/// </summary>
	internal sealed class FormClassThemeStyleborder_bottom_colorResolver : FormClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Per-side colour resolver for the left edge; no dependencies.
	/// </summary>
	internal sealed class FormClassThemeStyleborder_left_colorResolver : FormClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Per-side colour resolver for the right edge; no dependencies.
	/// </summary>
	internal sealed class FormClassThemeStyleborder_right_colorResolver : FormClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Per-side colour resolver for the top edge; no dependencies.
	/// </summary>
	internal sealed class FormClassThemeStyleborder_top_colorResolver : FormClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Resolver for border_style with a keyword table.
	/// </summary>
	internal sealed class FormClassThemeStyleborder_styleResolver : FormClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return FormClassThemeStyleborder_styleResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(FormClassThemeStyleborder_styleResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(FormClassThemeStyleborder_styleResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		/// <summary>
		/// Ten entries: the empty pair, then nine line styles from none to outset, each repeated in
		/// both strings.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("none", "none"),
			new ValuesItem("dotted", "dotted"),
			new ValuesItem("dashed", "dashed"),
			new ValuesItem("solid", "solid"),
			new ValuesItem("double", "double"),
			new ValuesItem("groove", "groove"),
			new ValuesItem("ridge", "ridge"),
			new ValuesItem("inset", "inset"),
			new ValuesItem("outset", "outset")
		};
	}

	/// <summary>
	/// Table-less resolver for border_width; no dependencies.
	/// </summary>
	internal sealed class FormClassThemeStyleborder_widthResolver : FormClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Table-less resolver for border_radius. Unlike border_color, it lists none of the four corner
	/// properties below as dependencies.
	/// </summary>
	internal sealed class FormClassThemeStyleborder_radiusResolver : FormClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Corner radius resolver; no table, no dependencies.
	/// </summary>
	internal sealed class FormClassThemeStyleborder_top_left_radiusResolver : FormClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Corner radius resolver; no table, no dependencies.
	/// </summary>
	internal sealed class FormClassThemeStyleborder_top_right_radiusResolver : FormClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Corner radius resolver; no table, no dependencies.
	/// </summary>
	internal sealed class FormClassThemeStyleborder_bottom_right_radiusResolver : FormClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Corner radius resolver; no table, no dependencies.
	/// </summary>
	internal sealed class FormClassThemeStyleborder_bottom_left_radiusResolver : FormClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Font resolver; one of the two classes with a non-null dependency list.
	/// </summary>
	internal sealed class FormClassThemeStylefontResolver : FormClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return FormClassThemeStylefontResolver.m_dependencies;
		}

		/// <summary>
		/// A one-element list whose only name is font, the same name this resolver is for. Like
		/// border_color, its list includes its own property.
		/// </summary>
		private static string[] m_dependencies = new string[]
		{
			"font"
		};
	}

	/// <summary>
	/// Table-less resolver for font_family; null dependencies.
	/// </summary>
	internal sealed class FormClassThemeStylefont_familyResolver : FormClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Table-less resolver for font_size; null dependencies.
	/// </summary>
	internal sealed class FormClassThemeStylefont_sizeResolver : FormClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Resolver for font_style with a keyword table.
	/// </summary>
	internal sealed class FormClassThemeStylefont_styleResolver : FormClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return FormClassThemeStylefont_styleResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(FormClassThemeStylefont_styleResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(FormClassThemeStylefont_styleResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		/// <summary>
		/// Four entries: the empty pair, normal, italic and oblique.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("normal", "normal"),
			new ValuesItem("italic", "italic"),
			new ValuesItem("oblique", "oblique")
		};
	}

	/// <summary>
	/// Resolver for font_variant with a two-keyword table.
	/// </summary>
	internal sealed class FormClassThemeStylefont_variantResolver : FormClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return FormClassThemeStylefont_variantResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(FormClassThemeStylefont_variantResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(FormClassThemeStylefont_variantResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		/// <summary>
		/// Three entries: the empty pair, normal and small-caps.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("normal", "normal"),
			new ValuesItem("small-caps", "small-caps")
		};
	}

	/// <summary>
	/// Resolver for font_weight. Its table is the only one here whose two strings differ within an
	/// entry.
	/// </summary>
	internal sealed class FormClassThemeStylefont_weightResolver : FormClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return FormClassThemeStylefont_weightResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(FormClassThemeStylefont_weightResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(FormClassThemeStylefont_weightResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		/// <summary>
		/// Fourteen entries. The first five repeat one keyword in both strings. The nine numeric
		/// ones pair a bare number with a labelled text, for example "700" with "700 (bold)". So
		/// "700" and "700 (bold)" are not interchangeable in a lookup: which one matches depends on
		/// the field the base GetValue and GetName compare. The keyword bold and the number 700 are
		/// separate entries, so both can be chosen.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("normal", "normal"),
			new ValuesItem("bold", "bold"),
			new ValuesItem("bolder", "bolder"),
			new ValuesItem("lighter", "lighter"),
			new ValuesItem("100", "100 (thin)"),
			new ValuesItem("200", "200 (extraLight)"),
			new ValuesItem("300", "300 (light)"),
			new ValuesItem("400", "400 (normal)"),
			new ValuesItem("500", "500 (medium)"),
			new ValuesItem("600", "600 (semiBold)"),
			new ValuesItem("700", "700 (bold)"),
			new ValuesItem("800", "800 (extraBold)"),
			new ValuesItem("900", "900 (black)")
		};
	}

	/// <summary>
	/// Resolver for text_decoration with a keyword table.
	/// </summary>
	internal sealed class FormClassThemeStyletext_decorationResolver : FormClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return FormClassThemeStyletext_decorationResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(FormClassThemeStyletext_decorationResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(FormClassThemeStyletext_decorationResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		/// <summary>
		/// Six entries: the empty pair, then none, underline, overline, line-through and blink.
		/// Since GetNonExclusiveValuesSupported is false, the table is not declared as combinable.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("none", "none"),
			new ValuesItem("underline", "underline"),
			new ValuesItem("overline", "overline"),
			new ValuesItem("line-through", "line-through"),
			new ValuesItem("blink", "blink")
		};
	}

	/// <summary>
	/// Table-less resolver for color; null dependencies.
	/// </summary>
	internal sealed class FormClassThemeStylecolorResolver : FormClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Table-less size resolver for height; null dependencies.
	/// </summary>
	internal sealed class FormClassThemeStyleheightResolver : FormClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Table-less size resolver for max_height; null dependencies.
	/// </summary>
	internal sealed class FormClassThemeStylemax_heightResolver : FormClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Table-less size resolver for min_height; null dependencies.
	/// </summary>
	internal sealed class FormClassThemeStylemin_heightResolver : FormClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Table-less size resolver for width; null dependencies.
	/// </summary>
	internal sealed class FormClassThemeStylewidthResolver : FormClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Table-less size resolver for max_width; null dependencies.
	/// </summary>
	internal sealed class FormClassThemeStylemax_widthResolver : FormClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Table-less size resolver for min_width; null dependencies.
	/// </summary>
	internal sealed class FormClassThemeStylemin_widthResolver : FormClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Resolver for cursor, with the longest table in this file.
	/// </summary>
	internal sealed class FormClassThemeStylecursorResolver : FormClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return FormClassThemeStylecursorResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(FormClassThemeStylecursorResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(FormClassThemeStylecursorResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		/// <summary>
		/// Thirty-four entries: the empty pair and thirty-three cursor keywords, each repeated in
		/// both strings. The resize keywords run through the single directions, then the paired
		/// ones, then col-resize and row-resize.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("auto", "auto"),
			new ValuesItem("default", "default"),
			new ValuesItem("none", "none"),
			new ValuesItem("context-menu", "context-menu"),
			new ValuesItem("help", "help"),
			new ValuesItem("pointer", "pointer"),
			new ValuesItem("progress", "progress"),
			new ValuesItem("wait", "wait"),
			new ValuesItem("cell", "cell"),
			new ValuesItem("crosshair", "crosshair"),
			new ValuesItem("text", "text"),
			new ValuesItem("vertical-text", "vertical-text"),
			new ValuesItem("alias", "alias"),
			new ValuesItem("copy", "copy"),
			new ValuesItem("move", "move"),
			new ValuesItem("no-drop", "no-drop"),
			new ValuesItem("not-allowed", "not-allowed"),
			new ValuesItem("e-resize", "e-resize"),
			new ValuesItem("n-resize", "n-resize"),
			new ValuesItem("ne-resize", "ne-resize"),
			new ValuesItem("nw-resize", "nw-resize"),
			new ValuesItem("s-resize", "s-resize"),
			new ValuesItem("se-resize", "se-resize"),
			new ValuesItem("sw-resize", "sw-resize"),
			new ValuesItem("w-resize", "w-resize"),
			new ValuesItem("ew-resize", "ew-resize"),
			new ValuesItem("ns-resize", "ns-resize"),
			new ValuesItem("nesw-resize", "nesw-resize"),
			new ValuesItem("nwse-resize", "nwse-resize"),
			new ValuesItem("col-resize", "col-resize"),
			new ValuesItem("row-resize", "row-resize"),
			new ValuesItem("all-scroll", "all-scroll"),
			new ValuesItem("hand", "hand")
		};
	}

	/// <summary>
	/// Table-less resolver for letter_spacing; null dependencies.
	/// </summary>
	internal sealed class FormClassThemeStyleletter_spacingResolver : FormClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Resolver for text_align with a keyword table.
	/// </summary>
	internal sealed class FormClassThemeStyletext_alignResolver : FormClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return FormClassThemeStyletext_alignResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(FormClassThemeStyletext_alignResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(FormClassThemeStyletext_alignResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		/// <summary>
		/// Five entries: the empty pair, left, right, center and justify.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("left", "left"),
			new ValuesItem("right", "right"),
			new ValuesItem("center", "center"),
			new ValuesItem("justify", "justify")
		};
	}

	/// <summary>
	/// Table-less resolver for text_indent; null dependencies.
	/// </summary>
	internal sealed class FormClassThemeStyletext_indentResolver : FormClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Resolver for text_transform with a keyword table.
	/// </summary>
	internal sealed class FormClassThemeStyletext_transformResolver : FormClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return FormClassThemeStyletext_transformResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(FormClassThemeStyletext_transformResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(FormClassThemeStyletext_transformResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		/// <summary>
		/// Five entries: the empty pair, none, capitalize, uppercase and lowercase.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("none", "none"),
			new ValuesItem("capitalize", "capitalize"),
			new ValuesItem("uppercase", "uppercase"),
			new ValuesItem("lowercase", "lowercase")
		};
	}

	/// <summary>
	/// Resolver for vertical_align with a keyword table.
	/// </summary>
	internal sealed class FormClassThemeStylevertical_alignResolver : FormClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return FormClassThemeStylevertical_alignResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(FormClassThemeStylevertical_alignResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(FormClassThemeStylevertical_alignResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		/// <summary>
		/// Nine entries: the empty pair and eight alignment keywords, each repeated in both
		/// strings.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("baseline", "baseline"),
			new ValuesItem("sub", "sub"),
			new ValuesItem("super", "super"),
			new ValuesItem("top", "top"),
			new ValuesItem("text-top", "text-top"),
			new ValuesItem("middle", "middle"),
			new ValuesItem("bottom", "bottom"),
			new ValuesItem("text-bottom", "text-bottom")
		};
	}

	/// <summary>
	/// Table-less resolver for word_spacing; null dependencies.
	/// </summary>
	internal sealed class FormClassThemeStyleword_spacingResolver : FormClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Resolver for text_overflow with a two-keyword table.
	/// </summary>
	internal sealed class FormClassThemeStyletext_overflowResolver : FormClassThemeStyleResourceResolverBase, IValuesResolver, IResolver
	{
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return FormClassThemeStyletext_overflowResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(FormClassThemeStyletext_overflowResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(FormClassThemeStyletext_overflowResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		/// <summary>
		/// Three entries: the empty pair, clip and ellipsis.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("clip", "clip"),
			new ValuesItem("ellipsis", "ellipsis")
		};
	}

	/// <summary>
	/// Table-less resolver for text_shadow. It lists none of the shadow part resolvers below as
	/// dependencies.
	/// </summary>
	internal sealed class FormClassThemeStyletext_shadowResolver : FormClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Shadow part resolver; no table and null dependencies.
	/// </summary>
	internal sealed class FormClassThemeStyleh_shadowResolver : FormClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Shadow part resolver; no table and null dependencies.
	/// </summary>
	internal sealed class FormClassThemeStylev_shadowResolver : FormClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Shadow part resolver; no table and null dependencies.
	/// </summary>
	internal sealed class FormClassThemeStyleblurResolver : FormClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Shadow part resolver for its colour; no table and null dependencies.
	/// </summary>
	internal sealed class FormClassThemeStyleshadow_colorResolver : FormClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	/// <summary>
	/// Table-less resolver for customCssProperties. Like the other table-less classes, it defines
	/// only GetDependencies, which returns null.
	/// </summary>
	internal sealed class FormClassThemeStylecustomCssPropertiesResolver : FormClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
