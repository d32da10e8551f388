/*
 * Supplies per-property rules for an HTML subfile grid control. Each sealed class handles one
 * property and answers some of these questions: its default value, whether it is shown, whether it
 * applies, which values it may take and which other properties it depends on. The answers come
 * from comparing values in the passed property bag, or in its context (UserMode, FormType),
 * through comparison helpers inherited from HTMLSFLResourceResolverBase, where a result of 0
 * counts as a match. No instance state is kept, and fixed answers live in static arrays shared by
 * all instances. Each dependency array names the bag properties that the class's checks read,
 * context values are never listed, and null stands for none.
 */
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Properties;
using System.Drawing;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class HTMLSFLAllBackColorResolver : HTMLSFLResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // ConvertFromInvariantString with a known colour name yields the system colour Window
            // as a boxed Color; a new converter is built on every call.
            value = new ColorConverter().ConvertFromInvariantString("Window");
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Hidden only when both hold: BackColorStyle differs from 1 and the context UserMode
            // is 1. Example: BackColorStyle 2 with UserMode 1 hides it, while the same style with
            // UserMode 0 keeps it visible.
            if ((TypedCompare(propertyBag, "BackColorStyle", 1) != 0) && (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)) return false;
            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Either condition alone is enough: context UserMode 0 applies regardless of the bag,
            // otherwise the control must not be an abstract layout control.
            if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0) return true;
            if (TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0) return true;
            return false;
        }

        /// <summary>
        /// Lists exactly the bag properties read by IsVisible and IsApplicable; UserMode comes from
        /// the context and is not listed. The same static array is handed to every caller, so
        /// writing into it changes it for all instances.
        /// </summary>
        private static string[] m_dependencies = new string[] { "BackColorStyle", "IsAbstractLayoutControl" };
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

	/// <summary>
	/// The odd and even row back-colour resolvers apply only when the context UserMode is 0 and
	/// read no bag property, hence the null dependency list.
	/// </summary>
	internal sealed class HTMLSFLBackColorOddResolver : HTMLSFLResourceResolverBase, IApplyResolver
    {
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0) return true;
            return false;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }

	internal sealed class HTMLSFLBackColorEvenResolver : HTMLSFLResourceResolverBase, IApplyResolver
    {
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0) return true;
            return false;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }

	/// <summary>
	/// Same applicability rule as the overall back colour: UserMode 0, or a control that is not an
	/// abstract layout control; only the latter is a bag property and so it is the one dependency
	/// listed.
	/// </summary>
	internal sealed class HTMLSFLborderColorResolver : HTMLSFLResourceResolverBase, IApplyResolver
    {
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0) return true;
            if (TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0) return true;
            return false;
        }

        private static string[] m_dependencies = new string[] { "IsAbstractLayoutControl" };
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

	internal sealed class HTMLSFLMaxColsResolver : HTMLSFLResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Only an SflRender value matching "FlexGrid" produces a default of 0 with a true
            // result; any other renderer takes the else branch.
            if (Compare(propertyBag, "SflRender", "FlexGrid") == 0)
            {
                value = 0;
                return true;
            }
            else
            {
                // For other renderers the out parameter is still filled, with 1, and false is
                // returned.
                value = 1;
                return false;
            }
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Always hidden, whatever the bag holds; SflRender still drives the default above.
            return false;
        }

        private static string[] m_dependencies = new string[] { "SflRender" };
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

	internal sealed class HTMLSFLMaxRowsResolver : HTMLSFLResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // GxObjClass equal to 0 yields a default of 5 rows with true; any other class returns
            // false with value 0.
            if (TypedCompare(propertyBag, "GxObjClass", 0) == 0)
            {
                value = 5;
                return true;
            }
            else
            {
                value = 0;
                return false;
            }
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Hidden exactly when MaxCols compares equal to 0, for instance when MaxCols holds the
            // 0 that HTMLSFLMaxColsResolver defaults to for a FlexGrid renderer.
            if (TypedCompare(propertyBag, "MaxCols", 0) == 0) return false;
            return true;
        }

        /// <summary>
        /// MaxCols is read for visibility and GxObjClass for the default; both are bag properties,
        /// so both are listed.
        /// </summary>
        private static string[] m_dependencies = new string[] { "MaxCols", "GxObjClass" };
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

	/// <summary>
	/// Implements no resolver interface of its own; like the title, drop, drag and context-change
	/// classes below, it only reports that it has no dependencies.
	/// </summary>
	internal sealed class HTMLSFLheaderResolver : HTMLSFLResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }

    internal sealed class HTMLSFLtitleResolver : HTMLSFLResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }

	internal sealed class HTMLSFLvisibleResolver : HTMLSFLResourceResolverBase, IDefaultResolver, IApplyResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = true;
            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Applies in context UserMode 0; in UserMode 1 it applies only when idIsSDControl is
            // true. Example: idIsSDControl false with UserMode 1 falls through both checks and
            // returns false.
            if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0) return true;
            if ((TypedCompare(propertyBag, "idIsSDControl", true) == 0) && (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)) return true;
            return false;
        }

        private static string[] m_dependencies = new string[] { "idIsSDControl" };
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

	/// <summary>
	/// Offers a two-entry choice, 0 for page-by-page loading and 1 for infinite scrolling,
	/// defaulting to 0; the scroll bar and inverse loading resolvers below become applicable only
	/// when this property is 1.
	/// </summary>
	internal sealed class HTMLSFLInfiniteScrollingResolver : HTMLSFLResourceResolverBase, IDefaultResolver, IValuesResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = 0;
            return true;
        }

	    /// <summary>
	    /// Each ValuesItem pairs the stored value with its display name; GetValueFromName and
	    /// GetNameFromValue translate between the two through the base GetValue and GetName
	    /// helpers.
	    /// </summary>
	    private static ValuesItem[] m_values = new ValuesItem[] {
		       new ValuesItem(0, "One page at a time"),
		       new ValuesItem(1, "Infinite scrolling")
	    };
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

        public string[] GetDependencies()
        {
            return null;
        }
    }

    internal sealed class HTMLSFLScrollBarResolver : HTMLSFLResourceResolverBase, IDefaultResolver, IApplyResolver, IValuesResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = 0;
            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Applies only when the bag's InfiniteScrolling equals 1, the "Infinite scrolling"
            // entry; with that property's default of 0 it does not apply, which is why
            // InfiniteScrolling is its sole dependency.
            if (TypedCompare(propertyBag, "InfiniteScrolling", 1) == 0) return true;
            return false;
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

        /// <summary>
        /// Stored values 0 and 1 map to Grid and Form, so the default of 0 selects Grid. The array
        /// is declared after the methods that use it, which works because static initialisers run
        /// before any instance is created.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[] {
                   new ValuesItem(0, "Grid"),
                   new ValuesItem(1, "Form")
        };
        private static string[] m_dependencies = new string[] { "InfiniteScrolling" };
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

	internal sealed class HTMLSFLLinesColorResolver : HTMLSFLResourceResolverBase, IDefaultResolver, IApplyResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // WindowText is resolved as a system colour name, the same way Window is resolved for
            // the back colours.
            value = new ColorConverter().ConvertFromInvariantString("WindowText");
            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Requires both context values: UserMode 1 and a FormType other than "Text". Example:
            // UserMode 1 with FormType "Text" returns false, as does UserMode 0 with any form
            // type. Both values come from the context, so no dependencies are listed.
            if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 && CompareFromContext(propertyBag, "FormType", "Text") != 0) return true;
            return false;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }

    internal sealed class HTMLSFLLinesBackColorResolver : HTMLSFLResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = new ColorConverter().ConvertFromInvariantString("Window");
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Shown once BackColorStyle reaches 2: a value below 2 hides it regardless of
            // UserMode. Example: style 1 hides it, while styles 2 and 3 show it.
            if (TypedCompare(propertyBag, "BackColorStyle", 2) < 0) return false;
            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0 && CompareFromContext(propertyBag, "FormType", "Text") != 0) return true;
            return false;
        }

        private static string[] m_dependencies = new string[] { "BackColorStyle" };
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

    internal sealed class HTMLSFLLinesBackColor2Resolver : HTMLSFLResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = new ColorConverter().ConvertFromInvariantString("Window");
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Needs a BackColorStyle of at least 3, one step above the first line colour, so style
            // 2 shows only the first line back colour and style 3 shows both.
            if (TypedCompare(propertyBag, "BackColorStyle", 3) < 0) return false;
            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Unlike the other line resolvers, this one checks only UserMode 1 and does not look
            // at FormType.
            if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0) return true;
            return false;
        }

        private static string[] m_dependencies = new string[] { "BackColorStyle" };
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

    internal sealed class HTMLSFLLinesFontResolver : HTMLSFLResourceResolverBase, IDefaultResolver, IApplyResolver
    {

        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The default font is kept as a plain "name,size" string rather than converted to a
            // Font object.
            value = "Courier New,9"; 
            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if ((TypedCompareFromContext(propertyBag, "UserMode", 1) == 0) && (CompareFromContext(propertyBag, "FormType", "Text") != 0)) return true;
            return false;
        }

        public string[] GetDependencies()
        {
            return null;
        }

    }

	internal sealed class HTMLSFLTitleColorResolver : HTMLSFLResourceResolverBase, IDefaultResolver, IApplyResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = new ColorConverter().ConvertFromInvariantString("WindowText");
            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0) return true;
            return false;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }

	internal sealed class HTMLSFLTitleBackColorResolver : HTMLSFLResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = new ColorConverter().ConvertFromInvariantString("Window");
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Hidden only for a BackColorStyle below 2 while the context UserMode is 1; in
            // UserMode 0 it stays visible whatever the style.
            if ((TypedCompare(propertyBag, "BackColorStyle", 2) < 0) && (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)) return false;
            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0) return true;
            if (TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0) return true;
            return false;
        }

        private static string[] m_dependencies = new string[] { "BackColorStyle", "IsAbstractLayoutControl" };
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

	internal sealed class HTMLSFLTitleFontResolver : HTMLSFLResourceResolverBase, IDefaultResolver, IApplyResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // A font string with a style suffix; like the line font, it is returned unconverted.
            value = "Microsoft Sans Serif,8,style=Bold";
            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0) return true;
            return false;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }

	/// <summary>
	/// The record count, page count and current page resolvers share one rule: applicable only in
	/// context UserMode 0, with no bag dependencies.
	/// </summary>
	internal sealed class HTMLSFLIdRecordCountResolver : HTMLSFLResourceResolverBase, IApplyResolver
    {
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0) return true;
            return false;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }

	internal sealed class HTMLSFLIdPageCountResolver : HTMLSFLResourceResolverBase, IApplyResolver
    {
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0) return true;
            return false;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }

	internal sealed class HTMLSFLIdCurrentPageResolver : HTMLSFLResourceResolverBase, IApplyResolver
    {
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0) return true;
            return false;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }

	/// <summary>
	/// Alignment keeps nine stored values, but both validation and the offered list restrict
	/// choices to the horizontal ones, with "left" as the default.
	/// </summary>
	internal sealed class HTMLSFLalignResolver : HTMLSFLResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IValuesResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "left";
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Hidden only when the control is an abstract layout control and the context UserMode
            // is 1.
            if ((TypedCompare(propertyBag, "IsAbstractLayoutControl", true) == 0) && (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)) return false;
            return true;
        }

        /// <summary>
        /// Accepts any value except the six vertical alignments; the candidate value is compared
        /// directly through the TypedCompare overload that takes a value instead of a property
        /// name. Example: "left" passes all six checks and returns true, while "middle" returns
        /// false on the third.
        /// </summary>
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            if (TypedCompare(propertyBag, value, "textTop") == 0) return false;
            if (TypedCompare(propertyBag, value, "top") == 0) return false;
            if (TypedCompare(propertyBag, value, "middle") == 0) return false;
            if (TypedCompare(propertyBag, value, "absMiddle") == 0) return false;
            if (TypedCompare(propertyBag, value, "bottom") == 0) return false;
            if (TypedCompare(propertyBag, value, "absBottom") == 0) return false;
            return true;
        }

	    /// <summary>
	    /// The full nine-entry table is kept so that the names and values of the vertical entries
	    /// still translate; only GetValues filters them out.
	    /// </summary>
	    private static ValuesItem[] m_values = new ValuesItem[] {
		       new ValuesItem("center", "Center"),
		       new ValuesItem("left", "Left"),
		       new ValuesItem("right", "Right"),
		       new ValuesItem("textTop", "TextTop"),
		       new ValuesItem("top", "Top"),
		       new ValuesItem("middle", "Middle"),
		       new ValuesItem("absMiddle", "AbsMiddle"),
		       new ValuesItem("bottom", "Bottom"),
		       new ValuesItem("absBottom", "AbsBottom")
	    };
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            // Filtering through IsValid leaves Center, Left and Right, in that order; the filter
            // is lazy and runs again each time the result is enumerated.
            return m_values.Where(v => IsValid(propertyBag, v.Value));
        }

        public object GetValueFromName(string name)
        {
            // Lookups use the unfiltered table, so a stored vertical value such as "top" still
            // maps to its name.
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

        private static string[] m_dependencies = new string[] { "IsAbstractLayoutControl" };
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

	internal sealed class HTMLSFLcellPaddingResolver : HTMLSFLResourceResolverBase, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The padding and spacing defaults are strings, "1" and "2", not numbers.
            value = "1";
            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }

	internal sealed class HTMLSFLcellSpacingResolver : HTMLSFLResourceResolverBase, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "2";
            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }

	internal sealed class HTMLSFLSortableResolver : HTMLSFLResourceResolverBase, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = true;
            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }

	internal sealed class HTMLSFLAllowDropResolver : HTMLSFLResourceResolverBase
    {

        public string[] GetDependencies()
        {
            return null;
        }
    }

	internal sealed class HTMLSFLAllowDragResolver : HTMLSFLResourceResolverBase
    {

        public string[] GetDependencies()
        {
            return null;
        }
    }

	internal sealed class HTMLSFLNotifyContextChangeResolver : HTMLSFLResourceResolverBase
    {
        public string[] GetDependencies()
        {
            return null;
        }
    }

	/// <summary>
	/// Collapsing is off by default; HTMLSFLCollapsedResolver reads this property to decide its own
	/// visibility.
	/// </summary>
	internal sealed class HTMLSFLAllowCollapsingResolver : HTMLSFLResourceResolverBase, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = false;
            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }

	internal sealed class HTMLSFLCollapsedResolver : HTMLSFLResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = false;
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Hidden when AllowCollapsing is false and UserMode is 1, so turning collapsing on
            // reveals the Collapsed property in that mode.
            if ((TypedCompare(propertyBag, "AllowCollapsing", false) == 0) && (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)) return false;
            return true;
        }

        private static string[] m_dependencies = new string[] { "AllowCollapsing" };
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

	internal sealed class HTMLSFLAllowSelectionResolver : HTMLSFLResourceResolverBase, IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = false;
            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }

	internal sealed class HTMLSFLSelectionColorResolver : HTMLSFLResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The comma-separated string is parsed as red, green and blue components, giving an
            // RGB colour rather than a named system colour.
            value = new ColorConverter().ConvertFromInvariantString("128, 255, 255");
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Hidden in UserMode 1 while AllowSelection is false. IsApplicable is independent of
            // this check and uses the same UserMode 0 or not-abstract-layout rule as the back
            // colour.
            if ((TypedCompare(propertyBag, "AllowSelection", false) == 0) && (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)) return false;
            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0) return true;
            if (TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0) return true;
            return false;
        }

        private static string[] m_dependencies = new string[] { "AllowSelection", "IsAbstractLayoutControl" };
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

	internal sealed class HTMLSFLAllowHoverResolver : HTMLSFLResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = true;
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Hover follows the same visibility rule as the selection colour and is keyed on
            // AllowSelection, not on its own value.
            if ((TypedCompare(propertyBag, "AllowSelection", false) == 0) && (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)) return false;
            return true;
        }

        private static string[] m_dependencies = new string[] { "AllowSelection" };
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

	internal sealed class HTMLSFLHoverColorResolver : HTMLSFLResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // Parsed as the RGB components 0, 192, 192.
            value = new ColorConverter().ConvertFromInvariantString("0, 192, 192");
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Either AllowSelection or AllowHover being false is enough, provided UserMode is 1.
            // Example: AllowSelection true, AllowHover false and UserMode 1 hide it, while both
            // true keeps it visible.
            if ((TypedCompare(propertyBag, "AllowSelection", false) == 0) || (TypedCompare(propertyBag, "AllowHover", false) == 0))
            {
                if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0) return false;
            }
            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0) return true;
            if (TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0) return true;
            return false;
        }

        /// <summary>
        /// All three bag properties read by IsVisible and IsApplicable are listed.
        /// </summary>
        private static string[] m_dependencies = new string[] { "AllowSelection", "AllowHover", "IsAbstractLayoutControl" };
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }

	internal sealed class HTMLSFLInverseLoadingResolver : HTMLSFLResourceResolverBase, IDefaultResolver, IApplyResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = false;
            return true;
        }

        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Same condition as the scroll bar resolver: only the infinite-scrolling setting 1
            // makes inverse loading applicable.
            if (TypedCompare(propertyBag, "InfiniteScrolling", 1) == 0) return true;
            return false;
        }

        private static string[] m_dependencies = new string[] { "InfiniteScrolling" };
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
