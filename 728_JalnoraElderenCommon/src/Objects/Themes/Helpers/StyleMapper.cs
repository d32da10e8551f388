/*
 * Turns a Theme's tree of styles into a flat list of CSS-like classes, each holding a selector and
 * name/value properties. FromTheme walks the styles depth-first. For each style,
 * ProcessRelatedClasses first records extra selectors in a shared references dictionary.
 * ProcessStyleProperties then runs each property through the exclusion list, the special cases,
 * the s_map table and the s_rules patterns, and merges the result into the mapper before visiting
 * child styles. When the walk ends, FromTheme appends each recorded reference to the class of the
 * same name as a selector list and drops classes that have no properties.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Objects.Themes.Helpers
{
    /// <summary>
    /// Result of a theme conversion: the theme name plus the classes that were built, in the order
    /// they were first added.
    /// </summary>
    public class StyleMapper
    {
        /// <summary>
        /// Each entry's Name is a selector such as ".Form", and after FromTheme it may be a comma
        /// list such as ".Form, .pagetitle". Helpers look classes up by exact Name, so two entries
        /// with the same name are merged rather than kept side by side.
        /// </summary>
        public List<StyleMapperClass> Classes { get; set; }
        public string Name { get; set; }

        public StyleMapper()
        {
            Classes = new List<StyleMapperClass>();
        }

        /// <summary>
        /// Wraps a single CSS property in a list and drops it when the value is null or empty, so
        /// callers can always AddRange the result; GetListWithOneProperty("width", "") yields an
        /// empty list.
        /// </summary>
        public static List<StyleMapperProperty> GetListWithOneProperty(string name, string val)
        {
            var result = new List<StyleMapperProperty>();
            if (!string.IsNullOrEmpty(val))
            {
                result.Add(new StyleMapperProperty(name, val));
            }
            return result;
        }
        /// <summary>
        /// Builds the whole mapping for a theme. The references dictionary is shared by every step
        /// of the walk: its keys are class names and its values are extra selectors that should
        /// share that class's rules.
        /// </summary>
        public static StyleMapper FromTheme(Theme theme)
        {
            StyleMapper result = new StyleMapper();
            result.Name = theme.Name;

            Dictionary<string, string> references = new Dictionary<string, string>();

            ExtractThemeStyles(theme, theme.ThemeStyles.Styles, result, references);
       
            // These fixed entries are set after the walk with the indexer, so they replace, rather
            // than extend, anything the walk stored under the same keys.
            references[".ApplicationTitle"] = ".pagetitle";
            references[".SectionTitle"] = ".sectiontitle";
            references[".PanoramaItem"] = ".panoramaitem";
            references[".ProgressRing"] = ".progressring:indeterminate";
            references[".AppBar"] = ".gxAppBar";

            // Walks backwards so that removing an entry does not shift the items still to be
            // visited. A class ".SectionTitle" with properties becomes ".SectionTitle,
            // .sectiontitle". A class that was created but received only empty values is removed
            // here.
            for (int i = result.Classes.Count - 1; i >= 0; i--)
            {
                StyleMapperClass cls = result.Classes[i];
                if (references.ContainsKey(cls.Name))
                    cls.Name = cls.Name + ", " + references[cls.Name];
                if (cls.Properties.Count == 0)
                    result.Classes.Remove(cls);
            }

            return result;

        }

        /// <summary>
        /// Maps a theme alignment word to a CSS grid alignment keyword; "Right" gives "end" and
        /// "Left" gives "start".
        /// </summary>
        public static string GetAlign(string gxAlignValue)
        {
            // "Middle" "Center" "Top" "Left" 
            if (gxAlignValue == "Middle" || gxAlignValue == "Center")
                return "center";
            else if (gxAlignValue == "Bottom" || gxAlignValue == "Right")
                return "end";
            else if (gxAlignValue == "Top" || gxAlignValue == "Left")
                return "start";
            // An unknown or null value yields null, which GetListWithOneProperty then turns into
            // an empty list, so no alignment property is emitted.
            return null;
        }

        /// <summary>
        /// Part of the mutual recursion with GetStyles and ProcessStyleProperties, which calls back
        /// here with each style's children, so the whole tree is visited depth-first.
        /// </summary>
        private static void ExtractThemeStyles(Theme theme, ThemeStyleCollection styles, StyleMapper mapper, Dictionary<string, string> references)
        {
            foreach (ThemeStyle style in styles)
            {
                GetStyles(theme, style, mapper, references);
            }
        }

        private static bool IsLabelProperty(string propName)
        {
            return propName.StartsWith("SDThemeLabel");
        }

        /// <summary>
        /// Rewrites every "dip" unit to "px" anywhere in the string, so "10dip 4dip" becomes "10px
        /// 4px"; a null or empty value is returned unchanged.
        /// </summary>
        private static string GetCssValue(string propName, string val)
        {
            if (string.IsNullOrEmpty(val))
                return val;
            return val.Replace("dip", "px");
        }
        /// <summary>
        /// Highlight properties are written to pseudo-class selectors (:hover, :active, :focus)
        /// instead of to the style's own class.
        /// </summary>
        private static bool IsSelectionProperty(string propName)
        {
            return propName == "highlighted_background_color" || propName == "highlighted_color";
        }

        private static bool IsTableMarginProperty(string propName)
        {
            return propName == "sd_margin_bottom" || 
                propName == "sd_margin_top" || 
                propName == "sd_margin_left" || 
                propName == "sd_margin_right";
        }

        /// <summary>
        /// Theme property names that ProcessStyleProperties skips entirely before any value is
        /// read.
        /// </summary>
        private static string[] s_excludedProps = new string[] {
            "ThemeStyleName",
            "ThemeStyleDescription",
            "ThemeStyleCanRename",
            "ThemeStyleVisible",
            "ThemeElementEntityKey",
            "sd_row_horizontal_line_separator",
            "sd_grid_selection_style",
            "sd_padding",
            "sd_image_loading_indicator",
            "sd_row_horizontal_line_separator_table",            
            "sd_enter_effect",
            "sd_close_effect",
            "ThemeTransformationReference",
            "ThemeAnimated",
            "title_image", 
            "sd_target_width",
            "sd_call_type",
            "sd_target_size",
            "sd_target_with",
            "sd_target_height",
            "sd_status-bar-color",
            "background_image_mode",
            "showHorizontalRules",
            "showVerticalRules",
            "VerticalAlignment",
            "HorizontalAlignment",
            "SDMotionEffectMaxHorizontalOffset",
            "SDMotionEffectMaxVerticalOffset",
            "RowTableClassReferenceEven",
            "RowTableClassReferenceOdd",
            "SDPageControllerBackgroundColor",
            "SDPageIndicatorSelectedColor",
            "SDPageIndicatorUnselectedColor"
        };

        /// <summary>
        /// Explicit translations from a theme property name to zero or more CSS properties. Entries
        /// take precedence over s_rules. The "sd_margin" entry returns null, which every caller
        /// that adds from this table checks, so that property adds nothing. The margin_* sides
        /// become padding. The same table is reused by AddPropertyToClass, SetPropertyToClass and
        /// GetPropertyFromClass to turn names like "sd_width" into "width".
        /// </summary>
        private static Dictionary<string, Func<string, string, IEnumerable<StyleMapperProperty>>> s_map = new Dictionary<string, Func<string, string, IEnumerable<StyleMapperProperty>>>()
        {

            { "background_image", (propName, propValue) => { return GetListWithOneProperty("background-image", propValue); } },
            { "highlighted_background_color", (propName, propValue) => { return GetListWithOneProperty("background-color", propValue); } },
            { "highlighted_color", (propName, propValue) => { return GetListWithOneProperty("color", propValue); } },
            { "sd_margin", (propName, propValue) => { return null; } },
            { "SDThemeLabelWidth", (propName, propValue) => { return GetListWithOneProperty("width", propValue); } },
            { "SDThemeLabelHorizontalAlignment", (propName, propValue) => { return GetListWithOneProperty("-ms-grid-column-align", GetAlign(propValue)); } },
            { "SDThemeLabelVerticalAlignment", (propName, propValue) => { return GetListWithOneProperty("-ms-grid-row-align", GetAlign(propValue)); } },
            { "sd_margin_bottom", (propName, propValue) => { return GetListWithOneProperty("padding-bottom", propValue); } },
            { "sd_margin_top", (propName, propValue) => { return GetListWithOneProperty("padding-top", propValue); } },
            { "sd_margin_left", (propName, propValue) => { return GetListWithOneProperty("padding-left", propValue); } },
            { "sd_margin_right", (propName, propValue) => { return GetListWithOneProperty("padding-right", propValue); } },
            { "background_color", (propName, propValue) => { return GetListWithOneProperty("background-color", propValue); } },
            { "background-repeat", (propName, propValue) => { return GetListWithOneProperty(propName, propValue); } },
            { "background-size", (propName, propValue) => { return GetListWithOneProperty(propName, propValue); } },

            { "sd_width", (propName, propValue) => { return GetListWithOneProperty("width", propValue); } },
            { "sd_height", (propName, propValue) => { return GetListWithOneProperty("height", propValue); } },
            { "overflow", (propName, propValue) => { return GetListWithOneProperty(propName, propValue); } }
        };

        /// <summary>
        /// Fallback patterns that are tried in order only when s_map has no entry; the first regex
        /// that matches wins.
        /// </summary>
        private static List<KeyValuePair<string, Func<string, string, IEnumerable<StyleMapperProperty>>>> s_rules = new List<KeyValuePair<string, Func<string, string, IEnumerable<StyleMapperProperty>>>>()
        {
            // starts with sd_ -> Remove sd and apply the rest
            new KeyValuePair<string, Func<string, string, IEnumerable<StyleMapperProperty>>>("sd_*", (propName, propValue) => 
                                                { 
                                                    // Regex.IsMatch is unanchored, so this pattern
                                                    // matches any name containing "sd". The first three
                                                    // characters are dropped and underscores become
                                                    // hyphens, so "sd_border_width" yields
                                                    // "border-width".
                                                    return GetListWithOneProperty(propName.Substring(3).Replace("_", "-"), propValue);
                                                } ),
            // default rule: replace _ with - and apply
            new KeyValuePair<string, Func<string, string, IEnumerable<StyleMapperProperty>>>(".+", (propName, propValue) => 
                                                { 
                                                    // ".+" matches any non-empty name, so every
                                                    // remaining property lands here.
                                                    // "customCssProperties" keeps a null name and
                                                    // carries its raw text in Value; any other name only
                                                    // has its underscores swapped, so "font_size"
                                                    // becomes "font-size".
                                                    return propName == "customCssProperties" ? 
                                                        GetListWithOneProperty(null, propValue) :
                                                        GetListWithOneProperty(propName.Replace("_", "-"), propValue);
                                                })
                                                
        };

        /// <summary>
        /// Related selectors are recorded before the properties are processed. Both steps feed the
        /// shared references dictionary, which is read only after the whole tree has been walked.
        /// </summary>
        private static void GetStyles(Theme theme, ThemeStyle style, StyleMapper mapper, Dictionary<string, string> references)
        {
            ProcessRelatedClasses(theme, style, mapper, references);
            ProcessStyleProperties(GetCSSClassName(style), theme, style, mapper, references);
        }

        /// <summary>
        /// Collects the style's ordinary properties into a local class named styleName. Special
        /// cases write straight into mapper through AddPropertyToClass, which may create a class
        /// with that same name early. The local class is merged into it at the end.
        /// </summary>
        private static void ProcessStyleProperties(string styleName, Theme theme, ThemeStyle style, StyleMapper mapper, Dictionary<string, string> references)
        {
            StyleMapperClass cls = new StyleMapperClass();

            cls.Name = styleName;
            foreach (PropDefinition propDef in style.GetPropertiesDefinition())
            {
                // A property is skipped when its name is empty, when it is excluded, or when its
                // value is empty. Styles whose BaseClassName is "Image" still go on with an empty
                // value.
                if (string.IsNullOrEmpty(propDef.Name))
                    continue;
                if (s_excludedProps.Contains(propDef.Name))
                    continue;

                string val = style.GetStylePropertyValue(propDef.Name);
                if (string.IsNullOrEmpty(val) && style.BaseClassName != "Image")
                    continue;
                
                val = GetCssValue(propDef.Name, val);

                // Background images are resolved to file URLs and written under their own
                // selector, so they bypass the value mapping below.
                if (propDef.Name == "background_image")
                {
                    AddBackgroundImage(theme, style, mapper, propDef, style.BaseClassName == ".Button");
                    continue;
                }
                else if (propDef.Name == "sd_placeholder_image")
                {
                    // The placeholder image is always added with no-repeat and contain sizing.
                    if (cls.Name != "body")
                        AddBackgroundImage(theme, style, mapper, propDef, true);
                    continue;
                }
                else if (propDef.Name == "sd_content_mode")
                {
                    // The content mode becomes a fixed set of layout properties on the local class
                    // rather than a property of its own.
                    AddScalingRules(mapper, style, cls, propDef);
                    continue;
                }
                else if (style.BaseClassName == "Button" && propDef.Name == "highlighted_background_color")
                {                    
                    // For buttons, the highlight background goes only to ":hover", marked
                    // !important. Because of the continue, only highlighted_color reaches the
                    // selection branch below for buttons.
                    string buttonSelector = string.Format("{0}:hover", cls.Name);
                    AddPropertyToClass(mapper, buttonSelector, propDef.Name, string.Format("{0} !important", val));
  
                    continue;
                }
                else
                {
                    // force color and background_color to be applied for ApplicationBars
                    if (style.BaseClassName == "ApplicationBars" && (propDef.Name == "color" || propDef.Name == "background_color"))
                    {
                        // These go through AddPropertyToClass so the !important suffix is kept,
                        // while s_map still renames background_color to background-color.
                        AddPropertyToClass(mapper, cls.Name, propDef.Name, string.Format("{0} !important", val));
                        continue;
                    }
                }

                // Pseudo-class output never joins the local class; it always goes to separate
                // selector entries in mapper.
                if (IsSelectionProperty(propDef.Name))
                {
                    // :hover, :active, :focus
                    if (style.BaseClassName == "Button")
                    {
                        string buttonSelector = string.Format("{0}:hover, {0}:active, {0}:focus", cls.Name);
                        AddPropertyToClass(mapper, buttonSelector, propDef.Name, val);
                    }
                    else
                    {
                        // Other styles get one selector group per entry in m_Controls. For ".Form"
                        // this gives ".Form-Combo:hover, .Form-Combo:active, .Form-Combo:focus".
                        foreach (string ctlClass in m_Controls)
                        {                            
                            string buttonSelector = string.Format("{0}-{1}:hover, {0}-{1}:active, {0}-{1}:focus", cls.Name, ctlClass);
                            AddPropertyToClass(mapper, buttonSelector, propDef.Name, val);
                        }
                    }
                }
                else if (IsLabelProperty(propDef.Name))
                {                    
                    // Label properties go to a sibling class, so ".Attribute" yields
                    // ".Attribute-ThemeLabel". Names in s_map such as SDThemeLabelWidth become
                    // CSS; others keep their theme name.
                    string cname = cls.Name + "-ThemeLabel";
                    if (val != null)
                        AddPropertyToClass(mapper, cname, propDef.Name, val);
                }
                else if (propDef.Name.EndsWith("ClassReference"))
                {
                    // A "...ClassReference" property adds no CSS here. Instead the referenced
                    // class gains this selector through the references dictionary. For example, on
                    // ".Grid" a property "ThemeTabClassReference" whose value is "Tab" records
                    // ".Tab" -> ".Grid-ThemeTab", so the ".Tab" rules later also apply to
                    // ".Grid-ThemeTab".
                    string cname = ConvertCSSClassName(val);
                    string valToSet = string.Format("{0}-{1}", cls.Name, propDef.Name.Replace("ClassReference", ""));
                    if (references.ContainsKey(cname))
                    {
                        references[cname] += ", " + valToSet;
                    }
                    else
                        references[cname] = valToSet;
                    continue;
                }
                else
                {
                    // Only names without a special case reach the table lookup and then the
                    // pattern fallback.
                    if (s_map.ContainsKey(propDef.Name))
                    {
                        var res = s_map[propDef.Name](propDef.Name, val);
                        if (res != null)
                            cls.Properties.AddRange(res);
                    }
                    else
                    {
                        foreach (KeyValuePair<string, Func<string, string, IEnumerable<StyleMapperProperty>>> kvp in s_rules)
                        {
                            // A new Regex is built for every property and rule.
                            Regex regex = new Regex(kvp.Key);
                            if (regex.IsMatch(propDef.Name))
                            {
                                cls.Properties.AddRange(kvp.Value(propDef.Name, val));
                                break;
                            }
                        }
                    }
                }
            }

            // A local class with no properties is discarded. Otherwise its properties are appended
            // to any class already holding the name, which keeps each name unique in mapper.
            if (cls.Properties.Count > 0)
            {
                if (!mapper.Classes.Exists((c) => c.Name == cls.Name))
                {
                    mapper.Classes.Add(cls);
                }
                else
                {
                    mapper.Classes.First((c) => c.Name == cls.Name).Properties.AddRange(cls.Properties);
                }
            }
            
            // Children are visited after the parent has been merged, so a parent's class precedes
            // its children's unless a child's class already existed.
            ExtractThemeStyles(theme, style.Styles, mapper, references);            
        }

        /// <summary>
        /// Maps the sd_content_mode enum to layout properties on cls. Values not listed, including
        /// null, fall to the "fit" layout in the default branch.
        /// </summary>
        private static void AddScalingRules(StyleMapper mapper, ThemeStyle style, StyleMapperClass cls, PropDefinition item)
        {
            // The raw value is read and cast to string, unlike GetStylePropertyValue, which the
            // caller has already checked.
            var enumValue = (string)style.GetPropertyValue(item.Name);
            switch (enumValue)
            {
                case "originalSize":
                    {
                        // AspectRatioPosition: center
                        cls.Properties.Add(new StyleMapperProperty("display", "flex"));
                        cls.Properties.Add(new StyleMapperProperty("justify-content", "center"));
                        cls.Properties.Add(new StyleMapperProperty("align-items", "center"));
                        cls.Properties.Add(new StyleMapperProperty("background-repeat", "no-repeat"));
                        break;
                    }
                case "tile": // AspectRatioPosition: left
                    {
                        cls.Properties.Add(new StyleMapperProperty("background-repeat", "repeat"));
                        cls.Properties.Add(new StyleMapperProperty("display", "none"));
                        break;
                    }
                case "scaleAspectFillKeepingAspect":
                case "scaleToFill":
                    {
                        // AspectRatioPosition: stretch
                        cls.Properties.Add(new StyleMapperProperty("display", "flex"));
                        cls.Properties.Add(new StyleMapperProperty("justify-content", "center"));
                        cls.Properties.Add(new StyleMapperProperty("align-items", "center"));
                        cls.Properties.Add(new StyleMapperProperty("background-repeat", "no-repeat"));
                        cls.Properties.Add(new StyleMapperProperty("overflow", "hidden"));
                        cls.Properties.Add(new StyleMapperProperty("min-width", "100%"));
                        cls.Properties.Add(new StyleMapperProperty("min-height", "100%"));
                        cls.Properties.Add(new StyleMapperProperty("background-size", "cover"));
                        break;
                    }
                case "scaleToFitKeepingAspect":
                default:
                    // AspectRatioPosition: fit
                    {
                        cls.Properties.Add(new StyleMapperProperty("display", "flex"));
                        cls.Properties.Add(new StyleMapperProperty("justify-content", "center"));                        
                        cls.Properties.Add(new StyleMapperProperty("background-repeat", "no-repeat"));
                        cls.Properties.Add(new StyleMapperProperty("background-size", "contain"));
                        break;
                    }
            }
        }

        /// <summary>
        /// Records selectors that borrow the rules of other classes. Menus point their tab classes
        /// at descendant selectors, and menu items point their classes at command buttons.
        /// </summary>
        private static void ProcessRelatedClasses(Theme theme, ThemeStyle style, StyleMapper mapper, Dictionary<string, string> references)
        {            
            string styleName = GetCSSClassName(style);
            if (style.BaseClassName == "Menu")
            {
                foreach (Jalnora.Common.Properties.PropDefinition propDef in style.GetPropertiesDefinition())
                {
                    if (propDef.Name == "ThemeTabClassReference")
                    {
                        string tabRef = style.GetStylePropertyValue(propDef.Name);
                        // The reference value is a dotted path through the style tree, resolved by
                        // FindStyle. If no style is found, no reference is set.
                        ThemeStyle tabStyle = FindStyle(tabRef, theme.ThemeStyles.Styles);
                        if (tabStyle != null)
                        {
                            // For a menu ".Menu" that references tab style "Tab", this records
                            // ".Tab" -> ".Menu .gxTabHeaderContainer". The tab's selected and
                            // unselected page classes are then scoped under the same container.
                            SetReference(ConvertCSSClassName(tabRef), string.Format("{0} .gxTabHeaderContainer", styleName), references);

                            Property selectedPageProp = tabStyle.Properties.FirstOrDefault((p) => p.Name == "ThemeSelectedTabPageClassReference");
                            if (selectedPageProp != null)
                            {
                                SetReference(ConvertCSSClassName(tabStyle.GetStylePropertyValue(selectedPageProp.Name)), string.Format("{0} .gxTabHeaderContainer .gxTabPageSelected", styleName), references);
                            }
                            Property unselectedPageProp = tabStyle.Properties.FirstOrDefault((p) => p.Name == "ThemeUnselectedTabPageClassReference");
                            if (unselectedPageProp != null)
                            {
                                SetReference(ConvertCSSClassName(tabStyle.GetStylePropertyValue(unselectedPageProp.Name)), string.Format("{0} .gxTabHeaderContainer .gxTabPageUnselected", styleName), references);
                            }
                        }
                    }
                }
            }
            // Gives the item and every descendant a button variant: style "Item" maps ".Item" to
            // "button.win-command.Item". The first reference uses ConvertCSSClassName, so dots
            // inside the name are removed.
            if (style.BaseClassName == "MenuItem")
            {
                //create a reference for original class name
                SetReference(ConvertCSSClassName(style.Name), string.Format("button.win-command{0}", styleName), references);
                var styles = GetStylesInTree(style);
                foreach (ThemeStyle s in styles)
                {
                    SetReference(GetCSSClassName(s), string.Format("button.win-command{0}", GetCSSClassName(s)), references);
                }
            }
        }

        /// <summary>
        /// Splits a dotted path, so "Parent.Child" looks for "Child" among the children of a
        /// top-level "Parent".
        /// </summary>
        private static ThemeStyle FindStyle(string styleName, ThemeStyleCollection styles)
        {
            var arr = styleName.Split(new char[] { '.' });
            return FindStyle(arr, 0, styles);
        }

        /// <summary>
        /// Depth-first search: nameParts[i] must match at depth i and the last part's match is
        /// returned. If a matching child has no match beneath it, the search goes on with later
        /// siblings that share the name.
        /// </summary>
        private static ThemeStyle FindStyle(string[] nameParts, int i, ThemeStyleCollection styles)
        {
            if (styles == null)
                return null;
            if (i >= nameParts.Length)
                return null;
            string name = nameParts[i];
            
            foreach (ThemeStyle child in styles)
            {
                if (child.Name == name)
                {
                    if (i == nameParts.Length - 1)
                        return child;
                    var grandChild = FindStyle(nameParts, i + 1, child.Styles);
                    if (grandChild != null)
                        return grandChild;
                }
            }
            return null;
        }

        /// <summary>
        /// Flattens every descendant in pre-order: a child, then its own descendants, then the next
        /// child.
        /// </summary>
        private static ThemeStyleCollection GetStylesInTree(ThemeStyle style)
        {
            ThemeStyleCollection collection = new ThemeStyleCollection();
            // The null check comes after the new collection is built, so a style without a Styles
            // collection yields null rather than an empty collection. The recursive call relies on
            // this.
            if (style.Styles == null)
                return null;
            foreach (ThemeStyle child in style.Styles)
            {                
                collection.Add(child);
                var grandChildren = GetStylesInTree(child);
                if (grandChildren != null)
                {
                    collection.AddRange(grandChildren);
                }
            }
            return collection;
        }

        /// <summary>
        /// Same append-or-create rule as the inline ClassReference handling: a second reference to
        /// ".Tab" turns "a" into "a, b".
        /// </summary>
        private static void SetReference(string referencedClass, string referenceValue, Dictionary<string, string> references)
        {
            if (references.ContainsKey(referencedClass))
            {
                references[referencedClass] += ", " + referenceValue;
            }
            else
                references[referencedClass] = referenceValue;
        }

        /// <summary>
        /// Gives the class full width and height unless it already has them. The lookups go through
        /// s_map, so "sd_width" is checked as the CSS "width" property. Overflow and box-sizing are
        /// then set.
        /// </summary>
        private static void InitializeScaledImageSize(StyleMapper mapper, string clsName)
        {
            if (GetPropertyFromClass(mapper, clsName, "sd_width") == null)
            {
                AddPropertyToClass(mapper, clsName, "sd_width", "100%");
            }
            if (GetPropertyFromClass(mapper, clsName, "sd_height") == null)
            {
                AddPropertyToClass(mapper, clsName, "sd_height", "100%");
            }
            SetPropertyToClass(mapper, clsName, "overflow", "hidden");
            SetPropertyToClass(mapper, clsName, "box-sizing", "border-box");
        }

        /// <summary>
        /// Resolves an image property to one or more CSS url() backgrounds on the style's class.
        /// The selector ".Name" matches GetCSSClassName, so the result merges with the class built
        /// by ProcessStyleProperties.
        /// </summary>
        private static void AddBackgroundImage(Theme theme, ThemeStyle style, StyleMapper mapper, PropDefinition item, bool addRepeat)
        {
            string selector = string.Format(".{0}", style.Name);

            // The "Application" style targets the page body instead of a class.
            if (style.Name == "Application")
            {
                selector = "body";
            }

            LocalizableImageReference propValue = style.GetPropertyValue<LocalizableImageReference>(item.Name);
            if (propValue == null)
                return;
            // A referenced object that is not an Image adds nothing, including the sizing rules
            // below.
            Image image = style.Part.Model.Objects.Get(propValue.EntityKey) as Image;
            if (image != null)
            {

                LocalizableImagePart imgPart = image.Parts.Get<LocalizableImagePart>();
                IEnumerable<Language> languages = Language.GetAll(style.Part.Model);
                // The number of url entries depends on the image: one for a plain or theme-only
                // image, or one per language for language-dependent images. Several backgrounds
                // therefore stack on the same selector as repeated properties.
                if (!(image.ThemeDependant || image.LanguageDependant))
                {
                    InternalSaveBackground(image, null, null, mapper, selector);
                }
                else if (!image.LanguageDependant && image.ThemeDependant)
                {
                    InternalSaveBackground(image, null, theme, mapper, selector);
                }
                else if (image.LanguageDependant && !image.ThemeDependant)
                {
                    foreach (Language language in languages)
                    {
                        InternalSaveBackground(image, language, null, mapper, selector);
                    }
                }
                else
                {
                    foreach (Language language in languages)
                    {
                        InternalSaveBackground(image, language, theme, mapper, selector);
                    }
                }

                // Without addRepeat, the image is stretched to 100% 100% only when a
                // background_image_mode is set, its lowercase value is not "tile", and the style
                // is not a Button.
                if (addRepeat)
                {
                    AddPropertyToClass(mapper, selector, "background-repeat", "no-repeat");
                    AddPropertyToClass(mapper, selector, "background-size", "contain");
                }
                else
                {
                    string sca = style.GetPropertyValueString("background_image_mode");
                    if (sca != null && sca.ToLower() != "tile".ToLower() && style.BaseClassName != "Button")
                    {
                        AddPropertyToClass(mapper, selector, "background-size", "100% 100%");
                    }
                }
            }
        }

        /// <summary>
        /// Builds the URL from the image name plus the extension of the chosen descriptor's file,
        /// so a descriptor named "logo.PNG" contributes ".png". The background_image key is then
        /// renamed to background-image by s_map.
        /// </summary>
        private static void InternalSaveBackground(Image image, Language lang, Theme theme, StyleMapper mapper, string clsName)
        {
            ImageItemDescriptor descriptor = image.GetDescriptorImageFor(theme == null ? null : theme.Key, lang == null ? null : lang.Key);
            string filePath = image.GetImageName(null, lang, theme) + new FileInfo(descriptor.Name).Extension.ToLower();

            AddPropertyToClass(mapper, clsName, "background_image", string.Format("url('/images/{0}')", filePath));
        }

        private static string GetCSSClassName(ThemeStyle style)
        {
            return "." + style.Name;
        }

        /// <summary>
        /// Strips every dot from the name before prefixing one, so "Parent.Child" becomes
        /// ".ParentChild".
        /// </summary>
        private static string ConvertCSSClassName(string name)
        {
            return string.Format(".{0}", name.Replace(".", ""));
        }
        /// <summary>
        /// Control suffixes used to build the non-button highlight selectors.
        /// </summary>
        private static List<string> m_Controls = new List<string>()
        { 
            "Combo"
        };
        /// <summary>
        /// Returns the current value of the CSS property that propName translates to, or null when
        /// the class, the table entry or the property is absent.
        /// </summary>
        private static string GetPropertyFromClass(StyleMapper mapper, string clsName, string propName)
        {
            StyleMapperClass cls = mapper.Classes.FirstOrDefault((c) => c.Name == clsName);
            if (cls == null)
                return null;

            if (s_map.ContainsKey(propName))
            {
                // The dummy "auto" value is there only so GetListWithOneProperty returns an item
                // whose Name is the translated CSS name.
                IEnumerable<StyleMapperProperty> result = s_map[propName](propName, "auto");
                StyleMapperProperty targetProp = result.FirstOrDefault();
                if (targetProp != null)
                {
                    StyleMapperProperty existing = cls.Properties.FirstOrDefault((p) => p.Name == targetProp.Name);
                    if (existing != null)
                        return existing.Value;
                }
            }
           
            return null;
        }

        /// <summary>
        /// Replaces an existing CSS property or adds it. A missing class is created through
        /// AddPropertyToClass. When the class already exists, names absent from s_map leave it
        /// unchanged.
        /// </summary>
        private static void SetPropertyToClass(StyleMapper mapper, string clsName, string propName, string propValue)
        {
            StyleMapperClass cls = mapper.Classes.FirstOrDefault((c) => c.Name == clsName);
            if (cls == null)
            {
                AddPropertyToClass(mapper, clsName, propName, propValue);
                return;
            }

            if (s_map.ContainsKey(propName))
            {
                IEnumerable<StyleMapperProperty> result = s_map[propName](propName, propValue);
                if (result != null)
                {
                    StyleMapperProperty targetProp = result.FirstOrDefault();
                    if (targetProp != null)
                    {
                        StyleMapperProperty existing = cls.Properties.FirstOrDefault((p) => p.Name == targetProp.Name);
                        if (existing != null)
                        {
                            // The raw propValue is stored, not the mapped value from result; for
                            // these entries the two are equal, since GetListWithOneProperty passes
                            // the value through.
                            existing.Value = propValue;
                        }
                        else
                            cls.Properties.AddRange(result);
                    }
                    else
                        cls.Properties.AddRange(result);
                }
            }
        }

        /// <summary>
        /// Finds the class by exact name, or appends a new one, then adds the translated
        /// properties. The class is created even when propValue is empty and nothing is added;
        /// FromTheme later drops such classes.
        /// </summary>
        private static void AddPropertyToClass(StyleMapper mapper, string clsName, string propName, string propValue)
        {
            StyleMapperClass cls = mapper.Classes.FirstOrDefault((c) => c.Name == clsName);
            if (cls == null)
            {
                cls = new StyleMapperClass();
                cls.Name = clsName;
                mapper.Classes.Add(cls);
            }
            
            // Names in s_map are translated, and a null result adds nothing; any other name is
            // stored as given.
            if (s_map.ContainsKey(propName))
            {
                IEnumerable<StyleMapperProperty> result = s_map[propName](propName, propValue);
                if (result != null)
                {
                    cls.Properties.AddRange(result);
                }
            }
            else
            {
                cls.Properties.AddRange(StyleMapper.GetListWithOneProperty(propName, propValue));
            }
        }
    }

    /// <summary>
    /// A selector and its ordered properties. Duplicate property names can occur, for example one
    /// background-image per language.
    /// </summary>
    public class StyleMapperClass
    {
        public string Name { get; set; }
        public List<StyleMapperProperty> Properties { get; set; }

        public StyleMapperClass()
        {
            this.Properties = new List<StyleMapperProperty>();
        }
    }

    /// <summary>
    /// A single CSS declaration. Name is null for raw customCssProperties text held in Value.
    /// </summary>
    public class StyleMapperProperty
    {
        public string Name { get; set; }
        public string Value { get; set; }

        public StyleMapperProperty()
        {
        }
        public StyleMapperProperty(string name, string value)
        {
            this.Name = name;
            this.Value = value;
        }
    }
}
