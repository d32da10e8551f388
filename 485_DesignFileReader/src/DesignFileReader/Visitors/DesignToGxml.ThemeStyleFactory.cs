/*
 * Converts design-file objects (texts, shapes, bitmaps, containers, symbol instances, and
 * convention-detected buttons, tabs, menus, navigation bars and grids) into StyleElement theme
 * classes, kept in a registry keyed by lower-cased name. Each builder creates a StyleElement whose
 * ParentName links it into a tree rooted at standard base styles, and ChangeBranch moves it when
 * it must sit under another base. AddCompletedThemeAndReturnName then names it uniquely, reuses a
 * matching style with identical rendered properties, stores it and spawns prefixed child styles.
 * ImportForWeb switches many writers between CSS output and named theme properties. Subclasses
 * supply units, prefixes, base styles and the abstract writers.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Jalnora.Common.Helpers;
using DesignFileReader.Interfaces;
using DesignFileReader.Visitors.ElderenModel;
using DesignToGxml;
using DesignToGxml.Rules;
using DesignToGxml.Models.ElderenModel.Utils;
using LayoutEngines;
using System.Linq;
using System.Text.RegularExpressions;
using IStencil = DesignToGxml.Models.ElderenModel.IStencil;
using Table = DesignFileReader.Visitors.ElderenModel.Table;
using Text = DesignFileReader.Visitors.ElderenModel.Text;

namespace DesignFileReader.Visitors
{
    /// <summary>
    /// Subclasses choose the output dialect: PointUnit and ThemePrefix shape the numeric values and
    /// property keys written below, and the abstract Add* methods write the properties whose form
    /// differs most between targets.
    /// </summary>
    public abstract class ThemeStyleFactory
    {
        public const int SCROLLBAR_SIZE = 8;
        /// <summary>
        /// Key under which gradient fills are stored as a pseudo-element selector.
        /// AddGradientToStyle writes it, and CreateButton and CreateWithParent look up the same
        /// key, so all three change together if it is edited.
        /// </summary>
        const string GRADIENT_SELECTOR = ".{0}::before";
        /// <summary>
        /// Serves several roles: the 100 in relative 100% widths and heights, the neutral scale in
        /// AddTransformToStyle, the base added to ZOrder for z-index in AddFixedPositions, and the
        /// percent factor in radial gradients. Editing it changes all of them.
        /// </summary>
        const int FIXED_POSITION_OFFSET = 100;
        /// <summary>
        /// Registry of known styles, keyed by lower-cased name. GetStyle, RemoveStyle and the
        /// naming loop look up with ToLower, so a key must be stored lower-cased to be found.
        /// </summary>
        protected Dictionary<string, StyleElement> m_ThemeStyles = new Dictionary<string, StyleElement>();
        /// <summary>
        /// Index from a rendered property string to the names of styles that rendered it.
        /// AddCompletedThemeAndReturnName uses it to reuse an existing style instead of adding a
        /// duplicate with identical properties.
        /// </summary>
        private Dictionary<string, HashSet<string>> m_ThemeStylesByProperty = new Dictionary<string, HashSet<string>>();
        /// <summary>
        /// Maps a style's final unique name to the name it arrived with when the two differ.
        /// GetLayerStyle and GetTextStyle search its values to find a shared style that was renamed
        /// on registration.
        /// </summary>
        private Dictionary<string, string> m_ThemeStylesRenamingMapping = new Dictionary<string, string>();
        /// <summary>
        /// Filled by the model. It maps a name to the parent names allowed to use it, and the
        /// naming loop treats a name as taken unless the candidate's lower-cased parent is in that
        /// list.
        /// </summary>
        private Dictionary<string, List<string>> m_ReservedNames = new Dictionary<string, List<string>>();

        private string Theme { get; set; }
        public string Module { get; set; }
        private IKBModelProxy Model { get; set; }
        /// <summary>
        /// Suffix appended to numeric sizes written here, such as font sizes, margins, paddings,
        /// radii and border widths.
        /// </summary>
        public abstract string PointUnit { get; }
        /// <summary>
        /// Prefix put before most theme property keys, such as font_size, margin_left or
        /// content_mode.
        /// </summary>
        public abstract string ThemePrefix { get; }
        public bool ImportForWeb { get; internal set; }
        /// <summary>
        /// Names starting with any of these, ignoring case, get a Class prefix in
        /// GetThemeNameFromString. A null array disables the check.
        /// </summary>
        internal abstract string[] ReservedPrefixes { get; }
        /// <summary>
        /// These collections resolve shared style and color IDs. GetTextStyle, GetLayerStyle and
        /// GetColorReference enumerate them, so they must be non-null when those run.
        /// </summary>
        public IEnumerable<ITextStyle> TextStyles { get; set; }
        public IEnumerable<ILayerStyle> LayerStyles { get; set; }
        public IEnumerable<IColorStyle> ColorStyles { get; set; }
        /// <summary>
        /// Assigned from outside. CreateButton and the tab, menu, navigation-bar and grid builders
        /// use it to resolve symbol masters and containers, so it must be set before they run.
        /// </summary>
        public MasterIdVisitor MasterIdVisitor { get; set; }

        /// <param name="theme">Theme with reserved names</param>
        /// <param name="isDesignSystem">true if the design file to translate is a design system</param>
        /// <param name="isForWeb">true if the design file to translat should be cross-platform</param>
        /// <param name="model">Knowledge base components</param>
        /// <param name="colorVisitor">Colors from the design file to translate</param>
        public ThemeStyleFactory(string theme, bool isDesignSystem, bool isForWeb, IKBModelProxy model, ColorsVisitor colorVisitor)
        {
            Theme = theme;
            ImportForWeb = isForWeb;
            Model = model;
            // Reserved names are loaded before CreateBaseStyles runs, so every non-standard name
            // chosen from here on already respects them.
            model.AddReservedThemesNames(m_ReservedNames, isDesignSystem, ImportForWeb, Theme);

            // The visitor's shared text, layer and color styles are copied before
            // CreateBaseStyles, so lookups made while base styles are built can see them.
            TextStyles = colorVisitor.TextStyles;
            LayerStyles = colorVisitor.LayerStyles;
            ColorStyles = colorVisitor.ColorStyles;
            
            // This virtual call runs from the base constructor, before any derived constructor
            // body. The override may use derived field initializers but not values that a derived
            // constructor assigns.
            CreateBaseStyles();
        }

        public IEnumerable<StyleElement> ThemeStyle
        {
            get
            {
                // Returns the registry's own value collection, not a snapshot.
                return m_ThemeStyles.Values;
            }
        }
        public string GetClasses
        {
            get
            {
                // Each style's RenderThemeStyle goes on its own line, and trailing newlines are
                // trimmed so the text ends with the last style rather than a blank line.
                StringBuilder sb = new StringBuilder();
                foreach (StyleElement style in ThemeStyle)
                {
                    sb.AppendLine(style.RenderThemeStyle);
                }
                return sb.ToString().TrimEndNewlines();
            }
        }

        /// <summary>
        /// Registers a finished style and returns the name callers must use, which may differ from
        /// newStyle.Name on entry. A non-standard style gets a unique valid name, and one with no
        /// own properties collapses into its parent. A style whose rendered properties match an
        /// existing one of the same base name takes that name and is not stored. With
        /// tryToFindSame, any existing style with identical properties is reused. Otherwise the
        /// style is stored, indexed and given its prefixed child styles.
        /// </summary>
        public string AddCompletedThemeAndReturnName(StyleElement newStyle, bool tryToFindSame = false)
        {
            // Adds name to the set of styles that render exactly concatProps, creating the set on
            // first use. A repeated name is ignored by the HashSet.
            void AddStylesByProperty(string concatProps, string name)
            {
                if (!m_ThemeStylesByProperty.ContainsKey(concatProps))
                {
                    m_ThemeStylesByProperty[concatProps] = new HashSet<string>();
                }
                m_ThemeStylesByProperty[concatProps].Add(name);
            }

            // Creates one child style per entry in y's prefix list, named prefix plus y.Name and
            // parented to y. An entry is either a plain prefix string or a Tuple of a prefix and a
            // nested prefix list; the nested list is recursed into for the new child. Entries of
            // other types are skipped.
            void AddPrefixedChildrenTheme(StyleElement y)
            {
                StyleElement themeParent;
                // Children are created only when y's parent is registered, because that parent
                // supplies the fallback prefix list. A null ParentName looks up the empty key and
                // returns here unless a style is stored under that key.
                if (!m_ThemeStyles.TryGetValue(y.ParentName?.ToLower() ?? string.Empty, out themeParent))
                    return;

                // y's own list comes first, then the parent's, else an empty one. Example: y named
                // Title with no list, under a parent listing Link, produces a child LinkTitle
                // whose parent is Title.
                y.PrefixesForAutocreatedChildren = y.PrefixesForAutocreatedChildren ?? themeParent.PrefixesForAutocreatedChildren ?? new object[0];
                foreach (object obj in y.PrefixesForAutocreatedChildren)
                {
                    StyleElement child = new StyleElement();
                    string prefix;
                    switch (obj)
                    {
                        case string str:
                            prefix = str;
                            break;
                        case Tuple<string, object[]> t:
                            prefix = t.Item1;
                            child.PrefixesForAutocreatedChildren = t.Item2;
                            break;
                        default:
                            continue;
                    }

                    child.Name = prefix + y.Name;
                    child.ParentName = y.Name;
                    // The child is stored directly under its lower-cased name, bypassing unique
                    // naming and property deduplication, so an existing style with that name is
                    // replaced.
                    m_ThemeStyles[child.Name?.ToLower()] = child;
                    switch (prefix)
                    {
                        // A Link child is kept only when y is shared or sets its own color.
                        // Otherwise it is removed through RemoveStyle right after being stored.
                        case "Link":
                            if (y.Shared || y.GetProperty("color", null) != null)
                                AddLinkClassReference(y, child.Name);
                            else
                                RemoveStyle(child.Name);
                            break;
                        case "Readonly":
                            // The readonly child is created for every y that reaches here, but
                            // AddReadonlyClassReference writes the reference only when
                            // ImportForWeb is set.
                            AddReadonlyClassReference(y, child.Name);
                            break;
                    }

                    // Only tuple entries give the child a prefix list, so plain string prefixes
                    // end the recursion here.
                    if (child.PrefixesForAutocreatedChildren != null)
                        AddPrefixedChildrenTheme(child);
                }
            }

            // A standard style keeps its incoming name and skips the ancestor walk. Every style
            // still goes through property deduplication below.
            string resultName = newStyle.Name;
            if (!newStyle.Standard)
            {
                string parentName = newStyle.ParentName;
                // Picks a free name for this parent. For example, Title becomes Title1 when a
                // non-standard Title already exists.
                resultName = GetThemeNameFromString(resultName, parentName);
                List<string> parentsN = new List<string>();
                Dictionary<string, string> defaultValues = new Dictionary<string, string>();
                // Walks the registered ancestor chain. At each step, DefaultParentProperties
                // receives the ancestor and the defaults merged so far, and its result is merged
                // into defaultValues for the next step.
                do
                {
                    StyleElement parentStyle = GetStyle(parentName);
                    if (parentStyle == null)
                        break;

                    parentsN.Add(parentName);
                    Dictionary<string, string> localDefaults = newStyle.DefaultParentProperties(parentStyle, defaultValues);
                    defaultValues = defaultValues
                        .Union(localDefaults)
                        .ToDictionary(x => x.Key, x => x.Value);

                    // Moves one level up. The loop ends when an ancestor is missing (the break
                    // above) or when the next name was already visited.
                    parentName = parentStyle.ParentName;
                }
                while (!parentsN.Contains(parentName));
                // A style left without own properties is not stored. It loads its parent's
                // contents and returns whatever name it holds after LoadFrom.
                if (!newStyle.HasProperties())
                {
                    StyleElement parent = GetStyle(newStyle.ParentName);
                    if (parent == null)
                    {
                        // When the parent is not registered, an empty placeholder with the unique
                        // name is registered and used as the source instead.
                        parent = new StyleElement() { Name = resultName };
                        m_ThemeStyles[parent.Name] = parent;
                    }
                    newStyle.LoadFrom(parent);
                    return newStyle.Name;
                }
            }

            // Deduplication by rendered properties lets styles that render the same property
            // string share one class.
            string concatProps = newStyle.RenderProperties;
            if (m_ThemeStylesByProperty.TryGetValue(concatProps, out HashSet<string> originalStyles)
                && originalStyles.Count > 0)
            {
                // The match is by prefix of the sanitized incoming name. For example, Title finds
                // an existing Title or Title1 with the same properties, but a differently named
                // style is not reused unless tryToFindSame is set.
                var baseStdName = GetThemeNameFromString(newStyle.Name);
                // The first name in the set becomes the prefix, and that name passes its own
                // StartsWith test, so any style with identical properties is reused.
                if (tryToFindSame)
                    baseStdName = originalStyles.First();

                string existingTheme = originalStyles.FirstOrDefault(x => x.StartsWith(baseStdName));
                if (existingTheme != null)
                {
                    // The caller's object is renamed to the existing style and is not stored, so
                    // later edits to this object do not reach the registered one.
                    newStyle.Name = existingTheme;
                    return newStyle.Name;
                }
            }

            // Records the unique name against the incoming name the first time they differ. For
            // example, Header registered as Header1 maps Header1 to Header, which GetLayerStyle
            // and GetTextStyle use to find it.
            if (newStyle.Name?.Equals(resultName) == false && !m_ThemeStylesRenamingMapping.ContainsKey(resultName))
            {
                m_ThemeStylesRenamingMapping.Add(resultName, newStyle.Name);
            }
            // The name must be final before children are created, because child names are built
            // from it and their ParentName points at it.
            newStyle.Name = resultName;
            m_ThemeStyles[newStyle.Name.ToLower()] = newStyle;
            AddStylesByProperty(concatProps, newStyle.Name);
            AddPrefixedChildrenTheme(newStyle);
            return newStyle.Name;
        }

        /// <summary>
        /// Lookup is case-insensitive. A null, empty or unknown name returns defaultStyle, which
        /// itself defaults to null.
        /// </summary>
        public StyleElement GetStyle(string name, StyleElement defaultStyle = null)
        {
            if (name?.Length > 0 && m_ThemeStyles.TryGetValue(name.ToLower(), out StyleElement value))
            {
                return value;
            }
            return defaultStyle;
        }

        /// <summary>
        /// Removes a non-standard, non-shared style from the registry, the property index and the
        /// renaming map. Standard, shared, unknown and empty names are ignored.
        /// </summary>
        public void RemoveStyle(string name)
        {
            if (!string.IsNullOrEmpty(name) && m_ThemeStyles.TryGetValue(name.ToLower(), out StyleElement theme))
            {
                if (theme.Standard || theme.Shared)
                    return;

                string groupedKey = theme.Name.ToLower();
                m_ThemeStyles.Remove(groupedKey);
                string concatProps = theme.RenderProperties;
                if (m_ThemeStylesByProperty.ContainsKey(concatProps))
                {
                    m_ThemeStylesByProperty[concatProps].Remove(theme.Name);
                }

                if (m_ThemeStylesRenamingMapping.ContainsKey(groupedKey))
                {
                    m_ThemeStylesRenamingMapping.Remove(groupedKey);
                }
            }
        }

        /// <summary>
        /// Cache for GetFunctions. It is created on first use and reused for the factory's
        /// lifetime.
        /// </summary>
        private Dictionary<string, Func<IDesignFileObject, Canvas, StyleElement>> _functions;

        /// <summary>
        /// Builds a text style parented to the shared text style or, failing that, to the
        /// static-text or attribute base. Properties read from the text are written and compared
        /// with the parent. ChangeBranch then moves the result onto the text-block or text branch.
        /// Invisible texts give null.
        /// </summary>
        public StyleElement Create(IDesignFileText text)
        {
            if (!text.IsVisible) return null;

            StyleElement currentStyle = GetTextStyle(text.SharedStyleID);
            if (currentStyle == null)
            {
                // Control.IsStatic decides by the text's name: static texts fall back to the
                // text-block base and other texts to the attribute base.
                currentStyle = GetStyle(Control.IsStatic(text.Name)
                    ? $"{BaseStyle.ExternalDesignTextBlock}"
                    : $"{BaseStyle.ExternalDesignAttribute}");
            }
            StyleElement newStyle = new StyleElement { Name = text.Name, ParentName = currentStyle.Name };

            if (ImportForWeb)
            {
                // On the web, a static text gets a Link child. Any other text gets the subclass
                // list from m_AttributeWebMustHaveChildren, which is null in this base class.
                newStyle.PrefixesForAutocreatedChildren = Control.IsStatic(text.Name) ? new object[] { "Link" } : m_AttributeWebMustHaveChildren;
                // Web-only padding or overflow rule derived from font size, line height and frame
                // height; see the local function below.
                FixDescenderLineClipping(newStyle, text.GetFontSize(), text.GetLineHeight(), text.FrameHeight);
            }

            AddFontSizeToStyle(newStyle, text.GetFontSize());
            AddFontFamilyToStyle(newStyle, text.GetFontFamily());
            AddFontColorToStyle(newStyle, text.GetTextColor(), text.SharedStyleID);
            AddTextDecorationsToStyle(newStyle, text.GetTextDecorations());  
            AddTextAlignment(newStyle, text.GetParagraphAlign());
            AddVerticalTextAlignment(newStyle, text.GetVerticalParagraphAlign());
            AddCharacterSpacingToStyle(newStyle, text.GetCharacterSpacing());
            AddLineHeightToStyle(newStyle, text.GetLineHeight());
            AddShadowsToStyle(newStyle, text.GetShadows(), forText: true);

            // Runs against the parent before the HasProperties check below, so its outcome decides
            // whether the text keeps a style of its own.
            newStyle.DefaultParentProperties(currentStyle);

            // A text with no own properties reuses its parent when that parent is a specific
            // style. Standard and shared parents are not reused, and the empty new style is kept.
            if (!newStyle.HasProperties())
            {
                if (!currentStyle.Standard && !currentStyle.Shared)
                {
                    newStyle = currentStyle;
                }
            }

            // ChangeBranch may return a different object than it received, so callers must
            // register the reassigned value.
            newStyle = ChangeBranch(newStyle, Control.IsStatic(newStyle.Name) ? BaseStyle.ExternalDesignTextBlock : BaseStyle.ExternalDesignText);
            return newStyle;

            // For a box of height boxHeight, either hides overflow or spreads an end padding over
            // the lines. Overflow is hidden when the line height exceeds the font size or one line
            // fills the box. Example: font 16, line height 0, box 50 fits 3 lines with 2 left
            // over; 2 divided by 4 is 0.5, written as 1 after Math.Ceiling. Font 16, line height
            // 12, box 40 fits 2 lines; 16 minus 8 is 8, divided by 3, written as 3.
            void FixDescenderLineClipping(StyleElement style, double fontSize, double lineHeight, double boxHeight)
            {
                double usedLineHeight = Math.Max(lineHeight, fontSize);
                if (lineHeight > fontSize || usedLineHeight >= text.FrameHeight)
                {
                    AddCustomCss(style, "overflow", "hidden");
                    return;
                }

                // The integer cast truncates to whole lines. The divisor below adds one, so the
                // leftover is shared by one slot more than the full lines.
                int boxLines = (int)(boxHeight / usedLineHeight);
                double boxPaddingEnd = lineHeight > 0 && lineHeight < fontSize
                    ? fontSize - (boxHeight % fontSize)
                    : boxHeight - (boxLines * usedLineHeight);
                double paddingEnd = boxPaddingEnd / (boxLines + 1);
                // An exact fit leaves nothing to add, so no padding rule is written.
                if (paddingEnd == 0)
                    return;

                AddCustomCss(style, "padding-block-end", Math.Ceiling(paddingEnd) + PointUnit);
            }
        }

        public StyleElement Create(IDesignFileArtboard group)
        {
            if (!group.IsVisible) return null;
            StyleElement newStyle = SearchForBackground(group);
            // AddCustomCss ignores a null value, so off the web only the background style is
            // returned.
            AddCustomCss(newStyle, "min-height", ImportForWeb ? LayoutUnit.Round(group.FrameHeight).ToString() + PointUnit : null);
            return newStyle;
        }

        public StyleElement Create(IDesignFileContainer group)
        {
            if (!group.IsVisible) return null;
            StyleElement newStyle = SearchForBackground(group);
            return newStyle;
        }

        public StyleElement Create(IDesignFileGroup group)
        {
            if (!group.IsVisible) return null;
            StyleElement newStyle = SearchForBackground(group);
            return newStyle;
        }

        public StyleElement Create(IDesignFileSymbolMaster group)
        {
            if (!group.IsVisible) return null;

            StyleElement newStyle = SearchForBackground(group);
            return newStyle;
        }

        /// <summary>
        /// Bitmaps reuse CreateExportedBitmap, which also serves containers exported as images.
        /// </summary>
        public StyleElement Create(IDesignFileBitmap bm)
        {
            StyleElement newStyle = CreateExportedBitmap(bm);
            return newStyle;
        }

        /// <summary>
        /// Polygons, styles, colors, pages and symbol containers produce no style, so CreateAndAdd
        /// leaves their ThemeClass empty.
        /// </summary>
        public StyleElement Create(IDesignFilePolygon p)
        {
            return null;
        }

        public StyleElement Create(IDesignFileRectangle r)
        {
            // Rectangles and ovals start from the layer style of their shared style ID. When there
            // is none, CreateWithParent uses the table or image base.
            StyleElement currentStyle = GetLayerStyle(r.SharedStyleID);
            StyleElement newStyle = CreateWithParent(r, currentStyle);
            return newStyle;
        }

        public StyleElement Create(IDesignFileOval o)
        {
            StyleElement currentStyle = GetLayerStyle(o.SharedStyleID);
            StyleElement newStyle = CreateWithParent(o, currentStyle);
            return newStyle;
        }

        /// <summary>
        /// The parent is the registered theme class of the symbol master if there is one, else the
        /// instance's own layer style. The method then looks among the master's images, with
        /// override values applied, for one to use as the instance's background.
        /// </summary>
        public StyleElement Create(IDesignFileSymbolInstance si, IDesignFileSymbolMaster sm = null)
        {
            StyleElement parentStyle;
            if (string.IsNullOrEmpty(sm?.ThemeClass) || !m_ThemeStyles.TryGetValue(sm.ThemeClass.ToLower(), out parentStyle))
            {
                parentStyle = GetLayerStyle(si.SharedStyleID);
            }
            StyleElement newStyle = CreateWithParent(si, parentStyle);

            // An image qualifies when three conditions hold. Its container, or the container above
            // a masked group, must be the master itself. It must cover the master to within 4
            // units on each side. That container must have more than one child, so a sole image is
            // not used.
            var backImage = ControlFactory.SearchForImages(MasterIdVisitor, sm, si.GetOverridesValues()).FirstOrDefault(im =>
                {
                    IDesignFileContainer pCont = im.Value.Parent as IDesignFileContainer;
                    // IsMasked is used here only for its result. It also builds style objects that
                    // are discarded, and it sets the shape's Parent to the group.
                    if (IsMasked(pCont, out var _,out var _))
                        pCont = pCont.Parent as IDesignFileContainer;
                    if (!ReferenceEquals(pCont, sm))
                        return false;
                    if (!IsBackgroundSized(im.Value, sm))
                        return false;
                    if (pCont.GetChildren().Count <= 1)
                        return false;

                    return true;
                }
            );
            // AddBackgroundImageToStyle writes nothing for a null or empty reference.
            AddBackgroundImageToStyle(newStyle, GxImage.CleanImage(backImage.Key));

            return newStyle;
        }

        public StyleElement Create(IDesignFileStyle style)
        {
            return null;
        }

        public StyleElement Create(IDesignFileColor color)
        {
            return null;
        }

        public StyleElement Create(IDesignFileShapePath sp)
        {
            return CreateShape(sp);
        }

        public StyleElement Create(IDesignFileShapeGroup sg)
        {
            return CreateShape(sg);
        }

        public StyleElement Create(IDesignFilePage page)
        {
            return null;
        }

        public StyleElement Create(IDesignFileSymbolContainer sc)
        {
            return null;
        }

        /// <summary>
        /// dynamic dispatch selects the Create overload for the object's runtime type, so an
        /// overload added for a new interface is picked up here. A null result leaves ThemeClass
        /// empty instead of registering anything.
        /// </summary>
        public string CreateAndAdd(IDesignFileObject obj)
        {
            var style = Create((dynamic)obj);
            obj.ThemeClass = style != null ? AddCompletedThemeAndReturnName(style) : "";
            return obj.ThemeClass;
        }

        /// <summary>
        /// Runs every theme action of every rule, in order, and ignores their return values. The
        /// result is whatever ThemeClass the actions left on obj.
        /// </summary>
        public string CreateAndAddByConvention(List<RuleDefinition> rules, IDesignFileObject obj, Canvas parent)
        {
            foreach (var r in rules)
            {
                foreach (var ra in r.ThemeActions)
                {
                    RunThemeAction(ra.Script, obj, parent);
                }
            }
            return obj.ThemeClass;
        }

        /// <summary>
        /// Builds a button style from the caption text found in obj and the background of obj's
        /// container. When a background exists, shared parts are combined into a parent style named
        /// after them, override colors are applied, and the caption's properties are merged into
        /// the background style. On the web, size, background image and paddings are then derived
        /// from the layout. Returns the caption style if it has properties, else a plain style
        /// named after obj under the button base.
        /// </summary>
        public StyleElement CreateButton(IDesignFileObject obj, IList<IDesignFileOverrideValue> overrideValues)
        {
            // A null override list is replaced by an empty one, so the loops below need no null
            // checks.
            overrideValues = overrideValues ?? new List<IDesignFileOverrideValue>();
            var caption = SearchForCaption(MasterIdVisitor, obj, overrideValues);
            IDesignFileContainer container = MasterIdVisitor.GetContainer(obj);
            if (container != null)
            {
                StyleElement backSpecificStyle = SearchForBackground(container, false);
                if (backSpecificStyle != null)
                {
                    bool captionSpecificStyle = false;
                    // Name starts null. C# string concatenation treats null as empty, so the first
                    // += yields just the part's name and an underscore.
                    StyleElement buttonStyle = new StyleElement { ParentName = $"{BaseStyle.ExternalDesignButton}" };
                    // Shared parts feed a combined parent style: first the background or its
                    // parent, then the caption or its parent. Example: a shared background Primary
                    // and a caption under a shared Label give Primary_Label_Button.
                    if (backSpecificStyle.Shared)
                    {
                        backSpecificStyle.CopyPropertiesTo(buttonStyle, true);
                        buttonStyle.Name += backSpecificStyle.Name + "_";
                        captionSpecificStyle = true;
                    }
                    else
                    {
                        StyleElement parentStyle = GetStyle(backSpecificStyle?.ParentName);
                        if (parentStyle?.Shared == true)
                        {
                            parentStyle.CopyPropertiesTo(buttonStyle, true);
                            buttonStyle.Name += parentStyle.Name + "_";
                            captionSpecificStyle = true;
                        }
                    }

                    if (caption?.Shared == true)
                    {
                        caption.CopyPropertiesTo(buttonStyle, true);
                        buttonStyle.Name += caption.Name + "_";
                        captionSpecificStyle = true;
                    }
                    else
                    {
                        StyleElement captionParentStyle = GetStyle(caption?.ParentName);
                        if (captionParentStyle?.Shared == true)
                        {
                            captionParentStyle.CopyPropertiesTo(buttonStyle, true);
                            buttonStyle.Name += captionParentStyle.Name + "_";
                            captionSpecificStyle = true;
                        }
                    }

                    if (overrideValues.Count > 0)
                    {
                        // Only overrides whose path is this object's ID and whose type is _color
                        // are applied. The first parameter chooses fill, border or gradient on the
                        // background style.
                        foreach (var v in overrideValues)
                        {
                            var overrideData = ControlFactory.ParseOverrideData(v);
                            if (overrideData.Path.Equals(obj.Id) && overrideData.Type.Equals("_color") && overrideData.Param.Length != 0)
                            {
                                switch (overrideData.Param[0])
                                {
                                    case "fill":
                                        AddBackgroundColorToStyle(backSpecificStyle, overrideData.Value, null);
                                        break;
                                    case "border":
                                        AddBorderColorToStyle(backSpecificStyle, overrideData.Value, null);
                                        break;
                                    case "gradient":
                                        AddGradientToStyle(backSpecificStyle, Gradient.FromString(overrideData.Value), obj.FrameWidth, obj.FrameHeight);
                                        break;
                                }
                            }
                        }
                    }

                    //Fix blend gradient conflict.
                    if (buttonStyle.Selectors.TryGetValue(GRADIENT_SELECTOR, out var selector))
                    {
                        // The gradient pseudo-element's properties are moved onto the style
                        // itself, both for the combined style and for the background style.
                        buttonStyle.Selectors.Remove(GRADIENT_SELECTOR);
                        selector.CopyPropertiesTo(buttonStyle, true);
                    }
                    if (backSpecificStyle.Selectors.TryGetValue(GRADIENT_SELECTOR, out selector))
                    {
                        backSpecificStyle.Selectors.Remove(GRADIENT_SELECTOR);
                        selector.CopyPropertiesTo(backSpecificStyle, true);
                    }

                    // Shared records whether any shared part contributed. Only then is the
                    // combined style registered and used as the background style's parent.
                    buttonStyle.Name += "Button";
                    buttonStyle.Shared = captionSpecificStyle;

                    AddConstraints(buttonStyle, container);

                    // Without shared parts, the background style inherits directly from the
                    // caption's parent. The caption is then merged into the background style,
                    // which becomes the caption used below.
                    backSpecificStyle.ParentName = !buttonStyle.Shared ? caption?.ParentName : AddCompletedThemeAndReturnName(buttonStyle, false);
                    caption?.CopyPropertiesTo(backSpecificStyle, true);
                    caption = backSpecificStyle;
                }
            }

            if (caption != null)
            {
                // The caption is moved onto the button branch and stripped of its prefix list, so
                // no Link or Readonly children are generated for it.
                caption = ChangeBranch(caption, BaseStyle.ExternalDesignButton);
                caption.PrefixesForAutocreatedChildren = null;

                // Web layout rules apply only when the convention rules also classify obj as a
                // Button control.
                if (ImportForWeb
                    && ControlFactory.GetControlByConvention(obj, MasterIdVisitor, out Control control, out List<RuleDefinition> rules)
                    && control is DesignFileReader.Visitors.ElderenModel.Button)
                {
                    //Copy resizing constraints to button does not change its size
                    Constraints constraints = ControlFactory.ConvertToConstraints(obj.ResizingConstraint);
                    // A fixed height keeps the frame height, and pins to both top and bottom give
                    // 100%. Width is handled the same way with the left and right pins.
                    if ((constraints & Constraints.FixedHeight) == Constraints.FixedHeight)
                    {
                        AddHeightToStyle(caption, obj.FrameHeight, MeasureValue.Fixed);
                    }
                    else if ((constraints & Constraints.ParentTopTop) == Constraints.ParentTopTop
                             && (constraints & Constraints.ParentBottomBottom) == Constraints.ParentBottomBottom)
                    {
                        AddHeightToStyle(caption, FIXED_POSITION_OFFSET, MeasureValue.Relative);
                    }
                    if ((constraints & Constraints.FixedWidth) == Constraints.FixedWidth)
                    {
                        AddWidthToStyle(caption, obj.FrameWidth, MeasureValue.Fixed);
                    }
                    else if ((constraints & Constraints.ParentLeftLeft) == Constraints.ParentLeftLeft
                             && (constraints & Constraints.ParentRightRight) == Constraints.ParentRightRight)
                    {
                        AddWidthToStyle(caption, FIXED_POSITION_OFFSET, MeasureValue.Relative);
                    }
                    // Any position property, such as one written by CreateWithParent or
                    // AddFixedPositions, is removed from the caption.
                    caption.RemoveProperty("position");

                    // The existing background is taken out so it can be layered after the image.
                    // Example: a background of #FF0000 with no image gives a background-image of
                    // none, #FF0000.
                    var customBack = caption.PopProperty("background", "");
                    var capImage = ControlFactory.SearchForButtonCaptionAndImage(MasterIdVisitor, container, overrideValues);
                    if (capImage.Image == null || string.IsNullOrEmpty(capImage.ImageRef))
                    {
                        var back = "none" + (customBack.Length > 0 ? ", " + customBack : string.Empty);
                        AddCustomCss(caption, "background-image", back);
                    }
                    else
                    {
                        GxImage image = ControlFactory.CreateImage(capImage.ImageRef, capImage.Image);
                        image.Module = Module;
                        // Design systems reference the image with gx-image; other themes use a
                        // relative url to the exported png.
                        string color = (this is DesignSystemFactory)
                            ? $"gx-image({image.QualifiedName})"
                            : $"url('../{image.QualifiedName}.png')";

                        var backImage = color + (customBack.Length > 0 ? ", " + customBack : string.Empty);
                        AddCustomCss(caption, "background-image", backImage);

                        //If the background is not the same size as the button we position it accordingly
                        if (capImage.Image != container && !IsBackgroundSized(capImage.Image, container))
                        {
                            // Offsets are summed up the parent chain until the container, giving
                            // the image's box in container coordinates. Example: a 24x24 image at
                            // 8,10 inside a 100x44 container gives a right gap of 68 and a bottom
                            // gap of 10.
                            var iW = capImage.Image.FrameWidth; var iH = capImage.Image.FrameHeight;
                            var iX = capImage.Image.FrameX; var iY = capImage.Image.FrameY;
                            IDesignFileObject parent = capImage.Image.Parent as IDesignFileObject;
                            while (parent != container)
                            {
                                iX += parent.FrameX; iY += parent.FrameY;
                                parent = parent.Parent as IDesignFileObject;
                            }
                            var rW = parent.FrameWidth - (iX + iW);
                            var rH = parent.FrameHeight - (iY + iH);

                            // When a custom background was appended, the second size applies to
                            // that color layer.
                            string size = $"{LayoutUnit.Round(iW)}px {LayoutUnit.Round(iH)}px" +
                                          (customBack.Length > 0 ? ", auto" : string.Empty);
                            AddCustomCss(caption, "background-size", size);

                            string positionX;
                            // Before is placed from the left offset, After from the right gap,
                            // Above from the top and Below from the bottom gap. With the example
                            // above, Before gives 8px center and After gives right 68px center.
                            switch (capImage.Pos)
                            {
                                case ImagePosition.Before: positionX = $"{LayoutUnit.Round(iX)}px center"; break;
                                case ImagePosition.After: positionX = $"right {LayoutUnit.Round(rW)}px center"; break;
                                case ImagePosition.Above: positionX = $"center {LayoutUnit.Round(iY)}px"; break;
                                case ImagePosition.Below: positionX = $"center bottom {LayoutUnit.Round(rH)}px"; break;
                                default: positionX = "center"; break;
                            }
                            string position = positionX + (customBack.Length > 0 ? ", center" : string.Empty);
                            AddCustomCss(caption, "background-position", position);
                        }
                    }

                    if (capImage.Text != null)
                    {
                        // The text's offsets within the container become paddings: left x, the
                        // right gap, top y and the bottom gap.
                        var w = capImage.Text.FrameWidth; var h = capImage.Text.FrameHeight;
                        var x = capImage.Text.FrameX; var y = capImage.Text.FrameY;
                        IDesignFileObject parent = capImage.Text.Parent as IDesignFileObject;
                        while (parent != container)
                        {
                            x += parent.FrameX; y += parent.FrameY;
                            parent = parent.Parent as IDesignFileObject;
                        }
                        var rW = parent.FrameWidth - (x + w);
                        var rH = parent.FrameHeight - (y + h);

                        // Left and right paddings above 1 lose one unit, so 16 becomes 15. Values
                        // of 1 or less are kept.
                        x -= x > 1 ? 1 : 0; rW -= rW > 1 ? 1 : 0;
                        AddPaddingsToStyle(caption, x, rW, y, rH);
                    }

                    //Add static dimensions if there is child content that could be too big
                    if (capImage.Text != null && capImage.Image != null)
                    {
                        AddWidthToStyle(caption, obj.FrameWidth);
                        AddHeightToStyle(caption, obj.FrameHeight);
                    }
                }
                else
                {
                    // Outside the web branch, no background image is kept on the caption.
                    caption.RemoveProperty("background-image");
                }

                // A caption with no properties left is dropped in favour of the plain style below.
                if (caption.HasProperties())
                    return caption;
            }

            if (obj == null)
                return null;

            // Reached with no caption or an empty one. A null obj returns null instead.
            return new StyleElement { Name = obj.Name, ParentName = $"{BaseStyle.ExternalDesignButton}" };
        }

        /// <summary>
        /// Reuses the button builder for an attribute with a control type, dropping the background
        /// image and moving the style onto the attribute-with-type branch. Specific styles take the
        /// object's name; shared or standard ones keep their own.
        /// </summary>
        public StyleElement CreateAndAddAttributeWithControlType(IDesignFileObject obj, Canvas parent)
        {
            StyleElement newStyle = CreateButton(obj, parent?.OverridesValues);
            if (newStyle == null) return null;

            newStyle.RemoveProperty("background-image");
            newStyle = ChangeBranch(newStyle, BaseStyle.ExternalDesignAttributeWithType);
            if (!newStyle.Standard && !newStyle.Shared)
            {
                newStyle.Name = obj.Name;
            }

            // The registered name may belong to an existing style with identical properties, so
            // both the object and the returned style carry that name.
            obj.ThemeClass = AddCompletedThemeAndReturnName(newStyle);
            newStyle.Name = obj.ThemeClass;
            return newStyle;
        }

        public StyleElement CreateAndAddButton(IDesignFileObject obj, Canvas parent)
        {
            // The instance's own overrides come first and the parent canvas's are appended after
            // them.
            var overrideValues = new List<IDesignFileOverrideValue>();
            if (obj is IDesignFileSymbolInstance si)
            {
                overrideValues.AddRange(si.GetOverridesValues());
            }
            if (parent?.OverridesValues?.Count > 0)
            {
                overrideValues.AddRange(parent.OverridesValues);
            }

            StyleElement newStyle = CreateButton(obj, overrideValues);
            if (newStyle == null)
                return null;

            var inst = obj as IDesignFileSymbolInstance;
            if (inst != null)
            {
                // When the master has a registered theme, that theme becomes the parent. The style
                // is renamed after obj only if properties remain after comparison with that theme.
                var sm = MasterIdVisitor.GetContainer(inst.SymbolID);
                if (sm != null)
                {
                    var theme = GetStyle(sm.ThemeClass);
                    if (theme != null)
                    {
                        newStyle.ParentName = theme.Name;
                        newStyle.DefaultParentProperties(theme);
                        if (newStyle.HasProperties())
                        {
                            newStyle.Name = obj.Name;
                        }
                    }
                }
            }

            obj.ThemeClass = AddCompletedThemeAndReturnName(newStyle);
            newStyle.Name = obj.ThemeClass;
            return newStyle;
        }

        /// <summary>
        /// Returns null when there is no button style or it is a standard one. Example: for group
        /// Tabs, a selected label is named Tabs_Page_Selected; an unselected one gives Tabs_Page_,
        /// which TrimEnd shortens to Tabs_Page.
        /// </summary>
        public StyleElement CreateAndAddTabPageLabel(IDesignFileObject obj, IDesignFileContainer group, IList<IDesignFileOverrideValue> overrideValues, bool selected)
        {
            StyleElement newStyle = CreateButton(obj, overrideValues);
            if (newStyle == null || newStyle.Standard) return null;

            newStyle.Name = ((group.Name + "_Page_" + (selected ? "Selected" : ""))).TrimEnd('_');
            newStyle.ParentName = selected ? $"{BaseStyle.ExternalDesignTabPageSelected}" : $"{BaseStyle.ExternalDesignTabPage}";
            // Labels without a background color get the literal #FFFFFF00.
            if (newStyle.GetProperty("background-color", "").Length == 0)
            {
                AddBackgroundColorToStyle(newStyle, "#FFFFFF00");
            }

            obj.ThemeClass = AddCompletedThemeAndReturnName(newStyle);
            newStyle.Name = obj.ThemeClass;
            return newStyle;
        }

        /// <summary>
        /// Builds a tab control style from the tab strip plus a selected and an unselected label
        /// style, all registered. If anything throws, the styles created so far are removed and
        /// null is returned.
        /// </summary>
        public virtual StyleElement CreateAndAddTab(IDesignFileObject obj, Canvas parent)
        {
            if (!obj.IsVisible) return null;

            StyleElement tabs = null;
            StyleElement sel = null;
            StyleElement unsel = null;
            try
            {
                var inst = obj as IDesignFileSymbolInstance;
                // A symbol instance is styled from its master, and a plain container from itself.
                var container = inst == null ? obj : MasterIdVisitor.GetContainer(inst.SymbolID);

                tabs = Create(container as IDesignFileContainer);
                var tabElems = ControlFactory.GetTabElements(container as IDesignFileContainer, parent.StencilProvider);
                var tabStrip = tabElems.Item1;
                var otherTab = tabElems.Item2;
                var tabOverrides = tabElems.Item3; //Pass CreateButton list and not the direct overrides from container
                if (tabStrip == null)
                    return null;

                var tabs2 = tabStrip.GetChildren().OrderBy(x => x.FrameX);
                // The selected label is the one whose button style renders least often among the
                // strip's children. Example: with four labels where three render the same, the
                // fourth is selected. CreateButton may register combined shared styles while this
                // is computed.
                var selTabPageLabel = tabs2.GroupBy(x => CreateButton(x, tabOverrides).RenderProperties)
                    .OrderBy(x => x.Count())
                    .Select(x => x.FirstOrDefault()).FirstOrDefault();
                var others = tabs2.Where(x => x.Id != selTabPageLabel.Id).ToList();
                var otherTabPageLabel = others.FirstOrDefault();
                sel = CreateAndAddTabPageLabel(selTabPageLabel, tabStrip, tabOverrides, true);
                unsel = CreateAndAddTabPageLabel(otherTabPageLabel, tabStrip, tabOverrides, false);

                AddBackgroundColorToStyle(tabs, tabStrip.GetBackgroundColor() ?? "#FFFFFFFF");
                AddBackgroundImageToStyle(tabs, tabStrip.GetBackgroundImage());
                // When the unselected label has no properties, the selected style stands in for
                // it.
                if (unsel != null && unsel.HasProperties())
                {
                    AddUnselectedTabPageClassReference(tabs, unsel.Name);
                }
                else
                {
                    unsel = sel;
                }

                // Reads the underscore key written by AddBackgroundColorToStyle first, then the
                // hyphen key, and falls back to #FFFFFF00.
                AddBackgroundColorToStyle(unsel, unsel.GetProperty("background_color", null) ?? unsel.GetProperty("background-color", null) ?? "#FFFFFF00");
                if (sel != null && sel.HasProperties())
                {
                    // The selected style inherits from the unselected one only when it overrides
                    // it.
                    if (sel.HasOverrides(unsel))
                    {
                        sel.DefaultParentProperties(unsel);
                        sel.ParentName = unsel.Name;
                    }
                    AddSelectedTabPageClassReference(tabs, sel.Name);
                }
                // Tabs go on top when the strip is at or above the other tab. With no other tab,
                // the lifted comparison against null is false, which gives bottom.
                string tabsPosition = tabStrip.FrameY <= otherTab?.FrameY ? "top" : "bottom";
                AddTabsPositionToStyle(tabs, tabsPosition);
                // The indicator is the first shape path in the strip that does not fill it;
                // failing that, one inside the selected label.
                IDesignFileObject indStyle = tabStrip.GetChildren().FirstOrDefault(x => x is IDesignFileShapePath && !IsBackgroundSized(x, tabStrip));
                if (indStyle == null)
                {
                    // Could not find ind style in the tab container
                    // Try looking inside the first tab label
                    indStyle = (selTabPageLabel as IDesignFileContainer)?.GetChildren().FirstOrDefault(x => x is IDesignFileShapePath && !IsBackgroundSized(x, tabStrip));
                }

                // Example: in a strip 48 high, an indicator at y 40 that is 2 high leaves a gap of
                // 6 and is dropped.
                if (indStyle != null && (tabStrip.FrameHeight - (indStyle.FrameY + indStyle.FrameHeight)) > 4)
                {
                    // Ignore ind color if it not in the bottom of the tab
                    indStyle = null;
                }

                AddTabStripPropertiesToStyle(tabs, tabStrip.GetBackgroundColor() ?? "#FFFFFFFF", null, LayoutUnit.Round(tabStrip.FrameHeight), indStyle?.GetFillColor());

                //Set the same theme style for all the non selected tab pages
                selTabPageLabel.ThemeClass = sel?.Name;
                others.ForEach(x => x.ThemeClass = unsel?.Name);

                tabs.ParentName = $"{BaseStyle.ExternalDesignTab}";
                // tryToFindSame reuses any registered style with identical properties.
                tabs.Name = AddCompletedThemeAndReturnName(tabs, true);
                obj.ThemeClass = tabs.Name;
            }
            catch
            {
                // SKip making a tab class if there is any error making it
                if (tabs != null)
                    RemoveStyle(tabs.Name);
                // RemoveStyle ignores standard and shared styles, so only specific styles made
                // here are dropped before returning null.
                if (sel != null)
                    RemoveStyle(sel.Name);
                if (unsel != null)
                    RemoveStyle(unsel.Name);

                return null;
            }

            return tabs;
        }

        /// <summary>
        /// Off the web only, turns a group of tab buttons into a menu built by the root canvas's
        /// MenuProvider, with selected and unselected label styles. The selected tab is the one
        /// whose name, caption or image matches the root canvas's name after View. The menu object
        /// is then hidden and its height is removed from the canvas.
        /// </summary>
        public virtual StyleElement CreateAndAddMenu(IDesignFileObject obj, Canvas parent)
        {
            if (ImportForWeb) return null;
            // From here on, parent is the root canvas, so parent.Name, parent.Height,
            // parent.Events and parent.Tag below all refer to the root.
            while (parent?.Parent != null)
            {
                parent = parent.Parent as Canvas;
            }

            MenuProvider mp = parent?.ContainerVisitor?.MenuProvider;
            if (mp == null)
                return null;

            IDesignFileContainer tabsGroup = obj as IDesignFileContainer;
            IList<IDesignFileOverrideValue> overrideValues = null;
            if (tabsGroup == null)
            {
                var folder = obj as IDesignFileSymbolInstance;
                if (folder != null)
                {
                    overrideValues = folder.GetOverridesValues();
                    // For an instance, the tabs come from its master, and the instance's overrides
                    // are used for every button.
                    tabsGroup = parent.StencilProvider.GetStencilDesignFileObject(folder.SymbolID);
                }
            }
            if (tabsGroup == null) return null;

            SortedList<double, MenuButton> buttons = new SortedList<double, MenuButton>();
            MenuButton selButton = null;
            StyleElement selTabPageLabel = null;
            StyleElement otherTabPageLabel = null;
            StyleElement currStyle;
            currStyle = null;
            foreach (var tab in tabsGroup.GetChildren())
            {
                var button = ControlFactory.CreateButton(MasterIdVisitor, tab.Name, tab, overrideValues);
                if (button == null)
                    continue;

                MenuButton mb = new MenuButton(button);
                bool changePicture = false;
                if (tab is IDesignFileSymbolInstance inst)
                {
                    // changePicture is set when an override for this button's symbol points at a
                    // different master than the instance's own.
                    var ov = overrideValues?.FirstOrDefault(x => x.OverrideName.EndsWith(button.ID + "_symbolID"));
                    if (ov != null)
                    {
                        var container1 = parent.StencilProvider.GetStencilDesignFileObject(inst.SymbolID);
                        if (container1 != null)
                        {
                            var container2 = parent.StencilProvider.GetStencilDesignFileObject(ov.Value);
                            if (container2 != null)
                                changePicture = container1.Id != container2.Id;
                        }
                    }
                }
                // Example: a tab named Nav/Home, or one with caption Home, is selected inside a
                // root canvas named ViewHome. Spaces are removed and case is ignored when
                // comparing.
                bool selected = new string[] { tab.Name.Split('/').Last(), button.Caption, button.Image }
                    .Where(x => x?.Length > 0)
                    .Select(x => GetValidName(x.Replace(" ", "")))
                    .Any(x => string.Equals("View" + x, parent.Name, StringComparison.InvariantCultureIgnoreCase));
                if (changePicture || selected)
                {
                    // Only the first selected or changed tab creates the selected label style, and
                    // only the first other tab creates the unselected one.
                    selTabPageLabel = selTabPageLabel ?? CreateAndAddTabPageLabel(tab, tabsGroup, overrideValues, true);
                    if (selected)
                    {
                        selButton = mb;
                        selButton.ImageUnselected = ControlFactory.SearchForButtonCaptionAndImage(MasterIdVisitor, tab, null).ImageRef;
                    }
                }
                else
                {
                    otherTabPageLabel = otherTabPageLabel ?? CreateAndAddTabPageLabel(tab, tabsGroup, overrideValues, false);
                }

                // SortedList orders the buttons left to right by FrameX. Add throws on a duplicate
                // key, so two tabs at the same X cannot both be added.
                buttons.Add(tab.FrameX, mb);
            }
            DesignFileReader.Visitors.ElderenModel.Menu menu = mp.CreateMenu(buttons.Values.ToList(), Module, obj);

            // The current button is renamed after the canvas name minus View, and an event keyed
            // by the quoted name calls the canvas's qualified name. For ViewHome the key is
            // 'Home'.
            MenuButton currB = menu.Buttons.FirstOrDefault(x => x.ID == selButton?.ID);
            if (currB != null)
            {
                currB.Name = parent.Name.Substring("View".Length);
                currB.Events["'" + currB.Name + "'"] = parent.QualifiedName + "()";
                currB.Image = selButton.Image;
                currB.ImageUnselected = selButton.ImageUnselected;
            }
            selTabPageLabel?.RemoveProperty("background-image");
            otherTabPageLabel?.RemoveProperty("background-image");
            selTabPageLabel?.DefaultParentProperties(otherTabPageLabel);
            // An empty unselected label is removed and replaced by its parent, or by the tab-page
            // base when it has none.
            if (otherTabPageLabel?.HasProperties() != true)
            {
                RemoveStyle(otherTabPageLabel?.Name);
                otherTabPageLabel = GetStyle(otherTabPageLabel?.ParentName ?? $"{BaseStyle.ExternalDesignTabPage}");
            }
            // An empty selected label falls back to the unselected one; otherwise it inherits from
            // it.
            if (selTabPageLabel?.HasProperties() != true)
            {
                RemoveStyle(selTabPageLabel?.Name);
                selTabPageLabel = otherTabPageLabel;
            }
            else
            {
                //Avoid double inheritance on tabs
                selTabPageLabel.ParentName = otherTabPageLabel.Name;
            }

            currStyle = GetStyle(menu.ThemeClass);
            // A new or standard menu theme gets its own tab style and menu style. A custom menu
            // theme only has its tab style's selected reference updated.
            if (currStyle == null || currStyle.Standard)
            {
                var tabStyle = Create(tabsGroup);
                tabStyle.ParentName = $"{BaseStyle.ExternalDesignTabForMenu}";

                // The strip is placed at the bottom when the menu ends less than 4 units above the
                // canvas bottom. Example: in a 640 canvas, a menu at 584 that is 56 high leaves 0
                // and gives bottom.
                AddTabsPositionToStyle(tabStyle, parent.Height.Value - (obj.FrameY + obj.FrameHeight) < 4 ? "bottom" : "top");
                // The style's own background color is popped and passed as the strip color
                // instead.
                AddTabStripPropertiesToStyle(tabStyle, tabStyle.PopProperty("background-color", ""), null, LayoutUnit.Round(obj.FrameHeight), "#FFFFFF00");
                AddUnselectedTabPageClassReference(tabStyle, otherTabPageLabel.Name);
                AddSelectedTabPageClassReference(tabStyle, selTabPageLabel.Name);
                AddCompletedThemeAndReturnName(tabStyle);

                currStyle = new StyleElement { Name = menu.Name, ParentName = $"{BaseStyle.ExternalDesignMenu}" };
                AddTabClassReference(currStyle, tabStyle.Name);
                menu.ThemeClass = AddCompletedThemeAndReturnName(currStyle);
            }
            else if (selTabPageLabel?.HasOverrides(otherTabPageLabel) == true)
            {
                // The tab class reference is read under either its non-web or its web key.
                var tabStyle = GetStyle(currStyle.GetProperty("ThemeTabClassReference", null) ?? currStyle.GetProperty("gx-tab-class", null));
                AddSelectedTabPageClassReference(tabStyle, selTabPageLabel.Name);
            }
            obj.ThemeClass = menu.ThemeClass;

            obj.IsVisible = false;
            // Example: a 640-high canvas with a 56-high menu becomes 584, and that value is copied
            // into the underlying container's frame height.
            parent.Height = LayoutUnit.Absolute(parent.Height.Value - obj.FrameHeight);
            if (parent.Tag is IDesignFileContainer pc)
                pc.FrameHeight = (double)parent.Height.Value;

            return currStyle;
        }

        /// <summary>
        /// Off the web only, fills the canvas's application bar from a bar object placed directly
        /// on an artboard. Images and texts are sorted by horizontal position into left (back),
        /// center (title) and right (buttons). The bar's background becomes the application bar
        /// style. Every path returns null; results are written to parent instead.
        /// </summary>
        public virtual StyleElement CreateAndAddNavigationBar(IDesignFileObject obj, Canvas parent)
        {
            // Bitmaps give their cleaned image reference, and objects exported as images give a
            // prefixed valid name. Instances recurse into their master, and anything else gives
            // null.
            string GetImageValue(IDesignFileObject _obj)
            {
                if (_obj is IDesignFileBitmap obmp)
                {
                    return GxImage.CleanImage(obmp.ImageRef);
                }
                if (_obj.IsExportedAsImage())
                {
                    string fixedName = GxImage.CreateValidNameFrom(_obj.Name);
                    return ControlFactory.GxImagePrefix + fixedName;
                }
                if (_obj is IDesignFileSymbolInstance osi)
                {
                    var smaster = MasterIdVisitor.GetContainer(osi.SymbolID);
                    return GetImageValue(smaster);
                }
                return null;
            }

            string GetButtonCode(string controlName, IDesignFileObject _obj)
            {
                // A link to another artboard becomes a ToPanel code holding the destination,
                // animation and control name. Otherwise the code is a msg call with the name.
                string destination = _obj.GetDestinationArtboardID();
                if (!string.IsNullOrEmpty(destination))
                {
                    AnimationType animation = _obj.GetAnimationType();
                    return $"ToPanel:{destination}|{animation}|{controlName}";
                }
                return "msg('" + controlName + "')";
            }
            
            StyleElement GetButtonClass(IDesignFileObject _obj)
            {
                // Only containers other than the bar itself yield a back-button style, renamed
                // with a Back_ prefix.
                if(_obj is IDesignFileContainer cont && !ReferenceEquals(cont,obj))
                {
                    StyleElement b = CreateButton(cont, null);
                    b.Name = "Back_" + b.Name;
                    return b;
                }
                return null;
            }

            if (ImportForWeb) return null;

            string titleImage = "";
            string backImage = "";
            string backText = " ";
            StyleElement leftStyle = null;
            StyleElement centerStyle = null;

            if (obj.Parent is IDesignFileArtboard parentArtboard && parent != null)
            {
                // The bar height is its bottom edge, so a bar at y 20 that is 44 high gives 64.
                var barHeight = LayoutUnit.Round(obj.FrameHeight + obj.FrameY);
                parent.ApplicationBarHeight = barHeight;

                List<KeyValuePair<string, IDesignFileText>> textsList = new List<KeyValuePair<string, IDesignFileText>>();
                List<KeyValuePair<string, IDesignFileObject>> imagesList = new List<KeyValuePair<string, IDesignFileObject>>();
                ControlFactory.SearchForCaptionsAndImages(MasterIdVisitor, obj, null, textsList, imagesList);

                IDesignFileSymbolInstance instance = obj as IDesignFileSymbolInstance;
                var overrideValues = instance?.GetOverridesValues() ?? new IDesignFileOverrideValue[0];

                //Images
                foreach (var kv in imagesList)
                {
                    // Invisible images are skipped, as are instances hidden by an override on
                    // their symbolID.
                    if (!kv.Value.IsVisible)
                        continue;
                    //Skip images that are not supposed to be visible
                    if (kv.Value is IDesignFileSymbolInstance)
                    {
                        if (overrideValues.FirstOrDefault(x => x.OverrideName == kv.Value.Id + "_symbolID")?.IsVisible == false)
                            continue;
                    }

                    // A left image becomes the back image, and its container becomes the
                    // back-button style. A center image becomes the title image with a
                    // single-space caption. A right image becomes a bar button with its event.
                    var pos = GetHorizontalPosition(kv.Value, parentArtboard);
                    if (pos == "left")
                    {
                        backImage = GetImageValue(kv.Value);
                        leftStyle = GetButtonClass(kv.Value.Parent as IDesignFileObject);
                    }
                    else if (pos == "center")
                    {
                        titleImage = GetImageValue(kv.Value);
                        parent.ApplicationBarCaption = " ";
                    }
                    else if (pos == "right" && TryCreateNavigationBarButton(kv.Key, kv.Value, out var appBarButton))
                    {
                        parent.ApplicationBarButtons.Add(appBarButton);
                        parent.Events["'" + appBarButton.Name + "'"] = GetButtonCode(kv.Key, kv.Value);
                    }
                }

                //Texts
                foreach (var kv in textsList)
                {
                    if (!kv.Value.IsVisible)
                        continue;
                    //Skip textlabels that are not supposed to be visible
                    if (kv.Value is IDesignFileSymbolInstance)
                    {
                        if (overrideValues.FirstOrDefault(x => x.OverrideName == kv.Value.Id + "_symbolID")?.IsVisible == false)
                            continue;
                    }

                    var pos = GetHorizontalPosition(kv.Value, parentArtboard);
                    if (pos == "left")
                    {
                        // The left text sets the back text and keeps any back-button style already
                        // taken from an image.
                        backText = kv.Key;
                        leftStyle = leftStyle ?? GetButtonClass(kv.Value.Parent as IDesignFileObject);
                    }
                    else if (pos == "center")
                    {
                        // The center text's own style is later merged into the bar style.
                        centerStyle = Create(kv.Value);
                        parent.ApplicationBarCaption = kv.Key;
                    }
                    else if (pos == "right" && TryCreateNavigationBarButton(kv.Key, kv.Value, out var appBarButton))
                    {
                        parent.ApplicationBarButtons.Add(appBarButton);
                        parent.Events["'" + appBarButton.Name + "'"] = GetButtonCode(kv.Key, kv.Value);
                    }
                }

                IDesignFileContainer bgContainer = obj as IDesignFileContainer ?? MasterIdVisitor.GetContainer(obj);
                if (bgContainer == null)
                    return null;

                // Without a background style, the bar uses the base application-bar class.
                // Otherwise the style is moved to that branch and named after the background
                // container.
                StyleElement baseStyle = SearchForBackground(bgContainer, false);
                if (baseStyle == null)
                {
                    parent.ApplicationThemeStyle = $"{BaseStyle.ExternalDesignApplicationBars}";
                }
                else
                {
                    baseStyle = ChangeBranch(baseStyle, BaseStyle.ExternalDesignApplicationBars);
                    baseStyle.Name = bgContainer.Name;
                    // An empty center style is replaced by its parent, so the parent's properties
                    // are merged instead.
                    if (centerStyle?.HasProperties() == false)
                        centerStyle = GetStyle(centerStyle.ParentName);
                    centerStyle?.CopyPropertiesTo(baseStyle, true);
                    AddShadowsToStyle(baseStyle, obj.GetShadows());
                    AddApplicationBarTitleImage(baseStyle, titleImage);
                    AddApplicationBarBackText(baseStyle, backText);
                    AddApplicationBarBackImage(baseStyle, backImage);
                    if (leftStyle != null)
                    {
                        // Symbol instances register with tryToFindSame, reusing any style with
                        // identical properties.
                        AddCompletedThemeAndReturnName(leftStyle, obj is IDesignFileSymbolInstance);
                        AddApplicationBarBackTheme(baseStyle, leftStyle.Name);
                    }
                    parent.ApplicationThemeStyle = AddCompletedThemeAndReturnName(baseStyle, obj is IDesignFileSymbolInstance);
                }
            }
            return null;
        }

        /// <summary>
        /// Fails on a blank name or when no button can be built. Otherwise the button is pinned
        /// right at a fixed size and styled from CreateButton, or from the button base.
        /// </summary>
        private bool TryCreateNavigationBarButton(string name, IDesignFileObject obj, out DesignFileReader.Visitors.ElderenModel.Button appBarButton)
        {
            appBarButton = null;
            if (string.IsNullOrEmpty(name.Trim()))
                return false;

            appBarButton = ControlFactory.CreateButton(MasterIdVisitor, name, obj);
            if(appBarButton==null)
                return false;

            appBarButton.Constraints = Constraints.FixedHeight | Constraints.FixedWidth
                                       | Constraints.ParentRightRight;
            appBarButton.VerticalAlignment = VerticalAlignment.Top;
            appBarButton.HorizontalAlignment = HorizontalAlignment.Right;
            StyleElement s = CreateButton(obj, null) // To get Styles from Button Class 
                             ?? GetStyle($"{BaseStyle.ExternalDesignButton}");
            appBarButton.ThemeClass = AddCompletedThemeAndReturnName(s);
            return true;
        }

        public StyleElement CreateAndAddFormEffect(AnimationType animation)
        {
            // The style is standard, so it keeps a name such as AnimateLeft. A second call with
            // the same animation renders the same properties and is normally matched to the stored
            // style instead of adding another.
            StyleElement newStyle = new StyleElement { Name = $"Animate{animation}", ParentName = $"{BaseStyle.ExternalDesignForm}", Standard = true };
            AddFormEffect(newStyle, animation);
            AddCompletedThemeAndReturnName(newStyle);
            return newStyle;
        }

        /// <summary>
        /// Builds an image style for a bitmap, or for an object exported as an image, parented to
        /// its shared style or the image base and carrying its opacity. Inside a container, fill
        /// mode and size are derived from the resizing constraints, unless the bitmap fills the
        /// container alongside siblings. On the web, a filling bitmap gets only its fill mode and
        /// an important height.
        /// </summary>
        public StyleElement CreateExportedBitmap(IDesignFileObject bm)
        {
            if (!bm.IsVisible) return null;
            // GetTextStyle resolves the shared style ID. A missing or standard result falls back
            // to the image base.
            var parentStyle = GetTextStyle(bm.SharedStyleID);
            if (parentStyle == null || parentStyle.Standard)
                parentStyle = GetStyle($"{BaseStyle.ExternalDesignImage}");
            StyleElement newStyle = new StyleElement { Name = bm.Name, ParentName = parentStyle.Name };
            AddOpacity(newStyle, bm.GetOpacity());
            if (bm.Parent is IDesignFileContainer pCont)
            {
                var fillStyle = bm.GetFillStyle();
                //Hack for button first childs
                if (!IsBackgroundSized(bm, pCont) || pCont.GetChildren().Count(ch => !ch.Equals(bm)) == 0)
                {
                    Constraints constr = ControlFactory.ConvertToConstraints(bm.ResizingConstraint);
                    // With no constraints and no aspect-fill mode, the image is treated as fixed
                    // in both directions.
                    if (constr == Constraints.None && fillStyle != FillStyle.ScaleAspectFillKeepingAspect)
                        constr |= Constraints.FixedHeight | Constraints.FixedWidth;

                    var isFW = (constr & Constraints.FixedWidth) == Constraints.FixedWidth;
                    // On the web, height is treated as fixed in every case.
                    var isFH = (constr & Constraints.FixedHeight) == Constraints.FixedHeight || ImportForWeb;
                    // When no fill mode is set, one is inferred. Pins on both axes give
                    // ScaleToFill. Pinned left-right while narrower than tall, or top-bottom while
                    // shorter than wide, gives ScaleToFitKeepingAspect. A single pinned axis gives
                    // ScaleAspectFillKeepingAspect, and a fixed width or height gives
                    // ScaleToFitKeepingAspect. Example: no constraints means fixed width and
                    // height, hence ScaleToFitKeepingAspect.
                    if (fillStyle == FillStyle.NotSet)
                    {
                        var isL_R = (constr & (Constraints.ParentLeftLeft | Constraints.ParentRightRight))
                                    == (Constraints.ParentLeftLeft | Constraints.ParentRightRight);
                        var isT_B = (constr & (Constraints.ParentTopTop | Constraints.ParentBottomBottom))
                                    == (Constraints.ParentTopTop | Constraints.ParentBottomBottom);
                        if (isL_R && isT_B)
                        {
                            fillStyle = FillStyle.ScaleToFill;
                        }
                        else if (isL_R && bm.FrameWidth < bm.FrameHeight
                                 || isT_B && bm.FrameHeight < bm.FrameWidth)
                        {
                            fillStyle = FillStyle.ScaleToFitKeepingAspect;
                        }
                        else if (isL_R | isT_B)
                        {
                            fillStyle = FillStyle.ScaleAspectFillKeepingAspect;
                        }
                        else if (isFW | isFH)
                        {
                            fillStyle = FillStyle.ScaleToFitKeepingAspect;
                        }
                    }

                    AddPatternFillStyle(newStyle, fillStyle);
                    if (!ImportForWeb)
                    {
                        // Off the web, width and height are written only on the fixed axes; a null
                        // value makes the writer skip.
                        AddWidthToStyle(newStyle, !isFW ? (double?)null : bm.FrameWidth, MeasureValue.Fixed);
                        AddHeightToStyle(newStyle, !isFH ? (double?)null : bm.FrameHeight, MeasureValue.Fixed);
                    }

                    //Take first theme from inner bitmap if it does not resize and there is no spacific theme for it
                    IDesignFileSymbolInstance symi = bm as IDesignFileSymbolInstance;
                    // An instance whose master holds an image takes that image's theme class as
                    // its parent.
                    if (symi != null)
                    {
                        var sym = MasterIdVisitor.GetMaster(symi.SymbolID);
                        GxImage simg = sym?.InnerControl as GxImage;
                        if (simg != null)
                            newStyle.ParentName = simg.ThemeClass;
                    }
                }
                else if (ImportForWeb)
                {
                    AddPatternFillStyle(newStyle, fillStyle);
                    AddHeightToStyle(newStyle, bm.FrameHeight, MeasureValue.Important);
                }
            }

            // The style is compared with its parent only when it has properties that differ from
            // it.
            if (newStyle.HasProperties() && newStyle.HasOverrides(parentStyle))
            {
                newStyle.DefaultParentProperties(parentStyle);
            }
            return newStyle;
        }

        public void AddBorderProperties(StyleElement style, IDesignFileObject obj)
        {
            if (!(obj is IDesignFileRectangle rect))
                return;
            // Only rectangles are handled. Corners of 0 are passed as -1, and the base
            // AddBorderRadiusToStyle writes nothing for negative values; subclasses may treat -1
            // differently.
            double[] radiuses = new double[] { rect.GetTopLeftCornerRadius(), rect.GetTopRightCornerRadius(), rect.GetBottomRightCornerRadius(), rect.GetBottomLeftCornerRadius() }.Select(r => r == 0 ? -1 : r).ToArray();  // Make 0 hard radius to not inherit from parent default
            AddBorderRadiusToStyle(style, radiuses[0], radiuses[1], radiuses[2], radiuses[3]);
            AddBorderWidthToStyle(style, rect.GetBorderThickness());
            AddBorderColorToStyle(style, rect.GetBorderColor());
            AddBorderStyleToStyle(style, rect.GetBorderStyle());
        }

        public StyleElement CreateGridAndAdd(IDesignFileObject obj, Canvas parent)
        {
            // Only groups with children are handled. The registered style is found by looking up
            // the name that CreateAndAddGrid returns.
            if (obj is IDesignFileGroup group && group.GetChildren().Count > 0)
            {
                var theme = CreateAndAddGrid(group);
                if (theme != null && m_ThemeStyles.TryGetValue(theme.ToLower(), out var th))
                {
                    return th;
                }
            }

            return null;
        }

        /// <summary>
        /// Builds a grid style for a group of repeated items. It includes the group's background,
        /// row and column styles spaced by the gaps between items and, on the web, alternating row
        /// backgrounds. Gaps are measured from the first item to the next item more than 4 units
        /// further down or right. Every style is registered, and the group's ThemeClass is set.
        /// </summary>
        public string CreateAndAddGrid(IDesignFileContainer group)
        {
            if (!group.IsVisible) return null;
            var children = group.GetChildren();
            // With several children, the ones filling the group are treated as background and left
            // out.
            if (children.Count > 1)
                children = children.Where(c => !IsBackgroundSized(c, group)).ToList();

            if (children.Count == 0)
                return null;

            var chOrdVert = children.OrderBy(f => f.FrameY);
            var vChild1 = chOrdVert.First();
            var vChild2 = chOrdVert.FirstOrDefault(c => { return c.FrameY > vChild1.FrameY + 4; }) ?? vChild1;
            // Example: 80-high items at y 0 and y 96 give a vertical gap of 16. With a single row
            // there is no next item, the first item is compared with itself, and the gap is
            // clamped to 0.
            var vSize = Math.Max(0, vChild2.FrameY - (vChild1.FrameY + vChild1.FrameHeight));

            var chsOrdHor = children.OrderBy(f => f.FrameX);
            var hChild1 = chsOrdHor.First();
            var hChild2 = chsOrdHor.FirstOrDefault(c => { return c.FrameX > hChild1.FrameX + 4; }) ?? hChild1;
            var hSize = Math.Max(0, hChild2.FrameX - (hChild1.FrameX + hChild1.FrameWidth));

            StyleElement newStyle = new StyleElement { Name = group.Name, ParentName = $"{BaseStyle.ExternalDesignGrid}" };
            StyleElement bg = SearchForBackground(group);
            // The background's width and height are dropped, so the grid style does not fix its
            // own size.
            bg.RemoveProperty("width");
            bg.RemoveProperty("height");
            bg.CopyPropertiesTo(newStyle, true);

            if (vSize > 0 || hSize > 0)
            {
                StyleElement rowStyle = new StyleElement { Name = group.Name + "_Row", ParentName = $"{BaseStyle.ExternalDesignGridRow}" };
                string rowTheme;
                if (ImportForWeb)
                {
                    var shChild1 = vChild1 as IDesignFileSymbolInstance;
                    IDesignFileObject colChild = shChild1 == null ? vChild1 : MasterIdVisitor.GetContainer(shChild1.SymbolID);
                    // Looks for shadows on the first item, descending through children that fill
                    // their container, so the row can be spaced to show them.
                    while (colChild != null && colChild.GetShadows().Count == 0)
                    {
                        if (!(colChild is IDesignFileContainer pCont))
                            break;
                        colChild = pCont.GetChildren().FirstOrDefault(ch => IsBackgroundSized(ch, pCont));
                    }

                    var shadows = colChild?.GetShadows();
                    if (shadows == null)
                        shadows = new List<Shadow>();
                    // The shadow extent on each axis is the offset plus half the blur. A shadow at
                    // X 0, Y 4 with blur 8 gives 4 horizontally and 8 vertically.
                    var hShadM = shadows.Count > 0 ? shadows.Max(sh => Math.Abs(sh.X) + sh.Blur / 2d) : 0;
                    var vShadM = shadows.Count > 0 ? shadows.Max(sh => Math.Abs(sh.Y) + sh.Blur / 2d) : 0;

                    // Both tuples are ordered top, left, bottom, right, matching how they are
                    // unpacked below. With a vertical extent of 8 and a gap of 16, the row gets 8
                    // on top and 24 at the bottom.
                    var margins = (vShadM, 0d, vShadM + vSize, 0d);
                    var paddings = (0d, hShadM, 0d, hShadM + hSize);

                    // In wrapping grids, the code measures the distance from the first item to the
                    // next one in its row (or the group's right edge) and in its column (or the
                    // bottom edge). One distance becomes the bottom margin and grows the minimum
                    // height, and the gap becomes the right margin.
                    if (group.WrapMode == WrapType.Grid)
                    {
                        AddCustomCss(newStyle, "background-clip", "border-box");
                        var hNext = chsOrdHor.Skip(1).FirstOrDefault(c => { return Math.Abs(c.FrameY - hChild1.FrameY) <= 4; }) ?? hChild2;
                        var hWidth = (hNext == hChild1 ? group.FrameWidth : hNext.FrameX) - hChild1.FrameX - hChild1.FrameWidth;
                        var vChild2a = chsOrdHor.Skip(1).FirstOrDefault(c => { return Math.Abs(c.FrameX - vChild1.FrameX) <= 4; }) ?? vChild2;
                        var vHeight = (vChild2a == vChild1 ? group.FrameHeight : vChild2a.FrameY) - vChild1.FrameY - vChild1.FrameHeight;

                        var containerVSize = 0.0;
                        var containerMargin = 0.0;
                        if (vSize > 0 || hSize > 0)
                        {
                            containerVSize = hSize > 0 ? vHeight : hWidth;
                            containerMargin = hSize > 0 ? hSize : vSize;
                        }
                        AddCustomCss(newStyle, "min-height", LayoutUnit.Round(group.FrameHeight + containerVSize).ToString() + PointUnit);
                        margins.Item3 = containerVSize;
                        margins.Item4 = containerMargin;

                        // Paddings and gap values are cleared, so the width calculation and the
                        // horizontal-gap rule below do not count the spacing twice.
                        paddings.Item4 = paddings.Item3 = 0;
                        hSize = vSize = 0;
                    }

                    AddPaddingsToStyle(rowStyle, paddings.Item2, paddings.Item4, paddings.Item1, paddings.Item3);
                    AddMarginsToStyle(rowStyle, margins.Item2, margins.Item4, margins.Item1, margins.Item3);
                    var crtConsts = children.Select(ch => ControlFactory.ConvertToConstraints(ch.ResizingConstraint));
                    // If any item has a fixed width, the row width is the widest item plus the gap
                    // plus both shadow sides, for example 100 + 16 + 8 = 124.
                    if (crtConsts.Any(c => (c & Constraints.FixedWidth) == Constraints.FixedWidth))
                    {
                        var W = children.Max(ch => ch.FrameWidth) + hSize + 2 * hShadM;
                        AddWidthToStyle(rowStyle, W);
                    }
                    if (crtConsts.Any(constr => (constr & Constraints.FixedHeight) == Constraints.FixedHeight))
                    {
                        var H = children.Max(ch => ch.FrameHeight);
                        AddHeightToStyle(rowStyle, H);
                    }
                    
                    var columnStyle = new StyleElement { Name = group.Name + "_Column", ParentName = $"{BaseStyle.ExternalDesignGridColumn}" };
                    // Columns are as wide as the leftmost item.
                    AddWidthToStyle(columnStyle, hChild1.FrameWidth);
                    var columnClass = AddCompletedThemeAndReturnName(columnStyle);
                    AddGridColumnClassReference(newStyle, columnClass);
                    //Add horizontal spacing gaps if no vertical gaps are present
                    if (hSize > 0 && vSize == 0)
                    {
                        // With horizontal gaps only, the group is forced to a fixed height and
                        // loses its bottom pin when pinned top and bottom. The result is written
                        // back to the design object itself.
                        var gW = ControlFactory.ConvertToConstraints(group.ResizingConstraint);
                        if ((gW & Constraints.FixedHeight) != Constraints.FixedHeight)
                            gW |= Constraints.FixedHeight;

                        if ((gW & (Constraints.ParentTopTop | Constraints.ParentBottomBottom)) ==
                            (Constraints.ParentTopTop | Constraints.ParentBottomBottom))
                        {
                            gW &= ~Constraints.ParentBottomBottom;
                        }

                        group.ResizingConstraint = ControlFactory.ConvertFromConstraints(gW);

                        if (hChild1 is IDesignFileRectangle
                            || hChild1 is IDesignFileContainer cnt && cnt.GetChildren().Count == 0)
                        {
                            // For simple items, the track's pseudo-elements get a left margin of
                            // one gap plus one item width, for example 16 + 100 = 116.
                            double gap = hSize + hChild1.FrameWidth;
                            var fakeCol = new StyleElement { Name = ".{0} .slick-track:before,\n.{0} .slick-track:after" };
                            AddMarginsToStyle(fakeCol, gap, 0, 0, 0);
                            newStyle.AddSelector(fakeCol, StyleType.Selector);
                        }
                    }
                }
                else
                {
                    // Off the web, spacing becomes a right and bottom margin on the row, plus a
                    // horizontal-line style as high as the vertical gap.
                    AddMarginsToStyle(rowStyle, 0, hSize, 0, vSize);
                    var cont2 = new StyleElement { Name = group.Name + "_HL", ParentName = $"{BaseStyle.ExternalDesignHorizontalLine}" };
                    AddHeightToStyle(cont2, vSize);
                    var theme2 = AddCompletedThemeAndReturnName(cont2);
                    AddHorizontalLineClassReference(newStyle, theme2);
                }
                rowTheme = AddCompletedThemeAndReturnName(rowStyle);
                AddGridRowClassReference(newStyle, rowTheme);
            }

            if (ImportForWeb)
            {
                var shChild1 = vChild1 as IDesignFileSymbolInstance;
                if (shChild1 != null)
                    vChild1 = MasterIdVisitor.GetContainer(shChild1.SymbolID);
                // Odd rows take the first item's background and even rows the second's. Instances
                // are resolved to their masters first.
                StyleElement oddStyle = vChild1 is IDesignFileContainer oddCont ? SearchForBackground(oddCont) : Create(vChild1 as IDesignFileRectangle);

                // Grids with horizontal gaps only use the next item to the right as the even item.
                if (vSize == 0 && hSize > 0)
                    vChild2 = hChild2;

                var shChild2 = vChild2 as IDesignFileSymbolInstance;
                if (shChild2 != null)
                    vChild2 = MasterIdVisitor.GetContainer(shChild2.SymbolID);
                StyleElement evenStyle = vChild2 is IDesignFileContainer evenCont ? SearchForBackground(evenCont) : Create(vChild2 as IDesignFileRectangle);

                // Alternating selectors are added only when the two backgrounds render
                // differently, together with a reset for every descendant of a row.
                if (evenStyle.RenderProperties != oddStyle.RenderProperties)
                {
                    StyleElement css = new StyleElement { Name = "{0} > div[data-gxrow] *" };
                    css.ParentName = GridRowResetStyle.Name;
                    newStyle.AddSelector(css, StyleType.Selector);
                    oddStyle.Name = "{0} > div[data-gxrow]:nth-child(odd)";
                    oddStyle.ParentName = null;
                    newStyle.AddSelector(oddStyle, StyleType.Selector);
                    evenStyle.Name = "{0} > div[data-gxrow]:nth-child(even)";
                    evenStyle.ParentName = null;
                    newStyle.AddSelector(evenStyle, StyleType.Selector);
                }
            }

            ((IDesignFileObject)group).ThemeClass = AddCompletedThemeAndReturnName(newStyle);

            return ((IDesignFileObject)group).ThemeClass;
        }

        //This method is the default constructor of StyleElements. Invoke it to add a new branch to the style tree if you need that.
        internal StyleElement CreateWithParent(IDesignFileObject r, StyleElement parentStyle)
        {
            // An existing parent is moved to the image or table branch. Without one, the matching
            // base is used directly.
            if (parentStyle != null)
            {
                parentStyle = ChangeBranch(parentStyle, r.IsExportedAsImage() ? BaseStyle.ExternalDesignImage : BaseStyle.ExternalDesignTable);
            }
            else if (r.IsExportedAsImage())
            {
                parentStyle = GetStyle($"{BaseStyle.ExternalDesignImage}");
            }
            else
            {
                parentStyle = GetStyle($"{BaseStyle.ExternalDesignTable}");
            }

            // A parent not yet registered is registered first, and may come back under a different
            // name.
            if (GetStyle(parentStyle?.Name) == null)
            {
                parentStyle.Name = AddCompletedThemeAndReturnName(parentStyle);
            }

            StyleElement newStyle = new StyleElement { Name = r.Name, ParentName = parentStyle.Name };
            AddProperties(newStyle, r);
            newStyle.DefaultParentProperties(parentStyle);
            // Gradients are drawn in a pseudo-element, so the host needs a position. Relative is
            // added only when none is set, which keeps a fixed position written by
            // AddFixedPositions.
            if (newStyle.Selectors.ContainsKey(GRADIENT_SELECTOR) && newStyle.GetProperty("position", "").Length == 0)
            {
                AddCustomCss(newStyle, "position", "relative");
            }
            return newStyle;
        }

        public StyleElement CreateShape(IDesignFileObject shape)
        {
            // This method is used to create styles that will be applyed to a shape group
            // Currently it gets layer styles but it could be expanded to non blending styles
            if (shape == null)
            {
                return null;
            }

            // Yields a style only for a visible shape that fills its parent, named after that
            // parent. Returns null when no property survives the comparison with the parent.
            if (!shape.IsVisible) return null;

            IDesignParent par = shape.Parent;
            if (par == null)
            {
                return null;
            }

            if (!(IsBackgroundSized(shape, par as IDesignFileContainer)))
            {
                return null;
            }

            StyleElement parentStyle = GetLayerStyle(shape.SharedStyleID);

            if (parentStyle == null)
            {
                // If it has no shared parent use a blending structure
                parentStyle = GetStyle($"{BaseStyle.ExternalDesignTable}");
            }

            StyleElement newStyle = new StyleElement { Name = par.Name, ParentName = parentStyle.Name };
            AddProperties(newStyle, shape);
            newStyle.DefaultParentProperties(parentStyle);
            return newStyle.HasProperties() ? newStyle : null;
        }

        public StyleElement CreateStencilAndAdd(IDesignFileSymbolInstance symbolInstance, IDesignFileSymbolMaster symbolMaster)
        {
            StyleElement newStyle = Create(symbolInstance, symbolMaster);
            // Registers with tryToFindSame, so an instance reuses any style that renders
            // identically.
            symbolInstance.ThemeClass = AddCompletedThemeAndReturnName(newStyle, true);
            return newStyle;
        }

        /// <summary>
        /// The class must be registered. On the web it becomes the tab item class; elsewhere it
        /// becomes the unselected page reference.
        /// </summary>
        public virtual void AddUnselectedTabPageClassReference(StyleElement newTheme, string className)
        {
            if (!CheckClassReference(className, out string validName))
                return;

            if (ImportForWeb)
            {
                if (newTheme != null)
                {
                    newTheme.SetProperty("ThemeTabItemClass", validName);
                }
            }
            else
            {
                newTheme?.SetProperty("ThemeUnselectedTabPageClassReference", validName);
            }
        }

        /// <summary>
        /// On the web, the selected class is written onto the tab item style named by
        /// ThemeTabItemClass. AddUnselectedTabPageClassReference must therefore have run first;
        /// otherwise nothing is written.
        /// </summary>
        public virtual void AddSelectedTabPageClassReference(StyleElement newTheme, string className)
        {
            if (!CheckClassReference(className, out string validName))
                return;

            if (ImportForWeb)
            {
                string tabClass = newTheme.GetProperty("ThemeTabItemClass", "");
                if (!CheckClassReference(tabClass, out var tabName))
                    return;
                GetStyle(tabName)?.SetProperty("ThemeTabPageSelectedClass", validName);
            }
            else
            {
                newTheme?.SetProperty("ThemeSelectedTabPageClassReference", validName);
            }
        }

        /// <summary>
        /// Tab, horizontal-line and grid references are written only off the web, and only for
        /// registered classes.
        /// </summary>
        public virtual void AddTabClassReference(StyleElement newTheme, string className)
        {
            if (!CheckClassReference(className, out string validName))
                return;

            if (!ImportForWeb)
            { newTheme?.SetProperty("ThemeTabClassReference", validName); }
        }

        public virtual void AddHorizontalLineClassReference(StyleElement newTheme, string className)
        {
            if (!CheckClassReference(className, out string validName))
                return;

            if (!ImportForWeb)
            { newTheme?.SetProperty("ThemeHorizontalLineClassReference", validName); }
        }

        public virtual void AddGridClassReference(StyleElement newTheme, string className)
        {
            if (!CheckClassReference(className, out string validName))
                return;

            if (!ImportForWeb)
            { newTheme?.SetProperty("ThemeGridClassReference", validName); }
        }

        /// <summary>
        /// On the web this writes a row reference plus a row selector; elsewhere the same class is
        /// used for even and odd rows.
        /// </summary>
        public virtual void AddGridRowClassReference(StyleElement newTheme, string className)
        {
            if (!CheckClassReference(className, out string validName))
                return;

            if (ImportForWeb)
            {
                newTheme?.SetProperty("ThemeGridRowClassReference", validName);
                AddGridRowSelector(newTheme, validName);
            }
            else
            {
                newTheme?.SetProperty("ThemeGridEvenRowClassReference", validName);
                newTheme?.SetProperty("ThemeGridOddRowClassReference", validName);
            }
        }

        protected void AddGridRowSelector(StyleElement newTheme, string gridRowClass)
        {
            if (!ImportForWeb) return;
            // The selector matches rows up to three div levels below the grid and inherits from
            // the row class.
            StyleElement css = new StyleElement { Name = ".{0} > div[data-gxrow],\n.{0} > div > div[data-gxrow],\n.{0} > div > div > div[data-gxrow]" };
            css.ParentName = gridRowClass;
            newTheme.AddSelector(css, StyleType.Selector);
        }

        public virtual void AddGridColumnClassReference(StyleElement newTheme, string className)
        {
            if (!CheckClassReference(className, out string validName))
                return;
            if (ImportForWeb)
                newTheme?.SetProperty("ThemeGridColumnClassReference", validName);
        }

        /// <summary>
        /// Written only off the web, and only when add has a value.
        /// </summary>
        public virtual void AddRowHorizontalLineSeparator(StyleElement newTheme, bool? add)
        {
            if (!ImportForWeb && add.HasValue)
                newTheme?.SetProperty(ThemePrefix + "row_horizontal_line_separator", add.Value);
        }

        /// <summary>
        /// Maps the fill style to a content-mode keyword. NotSet writes nothing, and any value not
        /// listed, such as OriginalSize, writes originalSize.
        /// </summary>
        public virtual void AddPatternFillStyle(StyleElement newTheme, FillStyle fillStyle)
        {
            string fillMode = "originalSize";
            switch (fillStyle)
            {
                case FillStyle.ScaleAspectFillKeepingAspect:
                    fillMode = "scaleAspectFillKeepingAspect";
                    break;
                case FillStyle.ScaleToFitKeepingAspect:
                    fillMode = "scaleToFitKeepingAspect";
                    break;
                case FillStyle.ScaleToFill:
                    fillMode = "scaleToFill";
                    break;
                case FillStyle.Tile:
                    fillMode = "tile";
                    break;
                case FillStyle.NotSet:
                    return;
            }

            newTheme?.SetProperty(ThemePrefix + "content_mode", fillMode);
            AddObjectFit(newTheme, fillStyle);
        }

        /// <summary>
        /// Web only. NotSet and OriginalSize add nothing. Other values are written as their enum
        /// name in lower case, so ScaleToFill becomes scaletofill; Tile is first replaced by
        /// NotSet.
        /// </summary>
        protected void AddObjectFit(StyleElement newTheme, FillStyle fillStyle)
        {
            if (ImportForWeb)
            {
                if (fillStyle == FillStyle.NotSet || fillStyle == FillStyle.OriginalSize)
                {
                    return;
                }
                if (fillStyle == FillStyle.Tile)
                {
                    fillStyle = FillStyle.NotSet;
                }
                AddCustomCss(newTheme, "object-fit", $"{fillStyle}".ToLower());
            }
        }

        /// <summary>
        /// Link and readonly references exist only on the web, and only for registered classes.
        /// </summary>
        public virtual void AddLinkClassReference(StyleElement newTheme, string className)
        {
            if (!ImportForWeb)
                return;

            if (!CheckClassReference(className, out string validName))
                return;
            newTheme?.SetProperty("ThemeAttributeLinkClassReference", validName);
        }

        public virtual void AddReadonlyClassReference(StyleElement newTheme, string className)
        {
            if (!ImportForWeb)
                return;

            if (!CheckClassReference(className, out string validName))
                return;
            newTheme?.SetProperty("ReadonlyAttributeClassReference", validName);
        }

        public virtual void AddFontSizeToStyle(StyleElement newTheme, long fontSize)
        {
            // -1 means the text has no font size.
            if (fontSize == -1) return;
            newTheme?.SetProperty(ThemePrefix + "font_size", fontSize+ PointUnit);
        }

        public virtual void AddFontFamilyToStyle(StyleElement newTheme, string fontFamily)
        {
            if (fontFamily != null)
            {
                newTheme?.SetProperty(ThemePrefix + "font_family", fontFamily);
                // Weight and style are derived from the family name itself; see GetFontVariant.
                var variant = GetFontVariant(fontFamily);
                newTheme?.SetProperty(ThemePrefix + "font_style", variant.Style);
                newTheme?.SetProperty(ThemePrefix + "font_weight", variant.Weight);
            }
        }

        internal struct FontVariant
        {
            public string Weight;
            public string Style;
        }

        /// <summary>
        /// Reads weight and italic from the family name's hyphen-separated suffixes, lower-cased
        /// and joined. Example: Sans-SemiBold-Italic gives semibolditalic, so weight 600 and
        /// italic. A name without a hyphen leaves both fields null.
        /// </summary>
        internal FontVariant GetFontVariant(string fontFamily)
        {
            /*
             * The font names have the following structure
             * <font>[-<bold/regular/light>][-italic][...]
             * 
             * <bold/regular/light> Are the most frequent weight suffix but others like 'narrow' that we don't care about
             * [-italic] Is the optional suffix that identifies italic fonts
             * [...] Any other thing that should also be ignored
             */

            FontVariant variant = default(FontVariant);
            string[] nameTokens = fontFamily.Split('-').Skip(1).Select(ft => ft.ToLower()).ToArray();
            string nameLower = string.Join("", nameTokens);

            // Order matters: extralight contains light, and semibold and extrabold contain bold,
            // so they are tested before 300 and 700.
            if (nameLower.Contains("100") || nameLower.Contains("thin"))
                variant.Weight = "100";
            else if (nameLower.Contains("200") || nameLower.Contains("extralight"))
                variant.Weight = "200";
            else if (nameLower.Contains("300") || nameLower.Contains("light"))
                variant.Weight = "300";
            else if (nameLower.Contains("500") || nameLower.Contains("medium"))
                variant.Weight = "500";
            else if (nameLower.Contains("600") || nameLower.Contains("semibold"))
                variant.Weight = "600";
            else if (nameLower.Contains("800") || nameLower.Contains("extrabold"))
                variant.Weight = "800";
            else if (nameLower.Contains("700") || nameLower.Contains("bold"))
                variant.Weight = "700";

            if (nameLower.Contains("italic") || nameLower.Contains("oblique"))
                variant.Style = "italic";

            return variant;
        }

        /// <summary>
        /// Writes the resolved color. For styles whose name allows input, it also styles the
        /// placeholder. On the web this uses a ::placeholder selector and clears background, border
        /// and shadow; elsewhere it uses invitemessage_color.
        /// </summary>
        public virtual void AddFontColorToStyle(StyleElement newTheme, string colorAtt, string styleRef = null)
        {
            string color = GetColorReference(colorAtt);
            newTheme?.SetProperty("color", color);
            if (Text.AllowsInput(newTheme?.Name ?? ""))
            {
                if (ImportForWeb)
                {
                    var placeholderSelector = new StyleElement { Name = ".{0}::placeholder" };
                    //Get existing selector or doesnt create a new one.
                    placeholderSelector = newTheme?.Selectors.FirstOrDefault(x => x.Key.Equals(placeholderSelector.Name)).Value ?? placeholderSelector;

                    AddFontColorToStyle(placeholderSelector, color);
                    newTheme.AddSelector(placeholderSelector, StyleType.Selector);

                    newTheme?.SetProperty("background", "#FFFFFF00");
                    newTheme?.SetProperty("border", "none");
                    newTheme?.SetProperty("box-shadow", "none");
                }
                else
                    newTheme?.SetProperty("invitemessage_color", color);
            }
        }

        //This does not change font size because size is fixed
        public virtual void AddFontTransofrmationToStyle(StyleElement newTheme, TextTransformation transformation)
        {
            // The web writes text_transform. Other targets only have an all-caps flag, so lower
            // case has no equivalent there.
            switch (transformation)
            {
                case TextTransformation.NoTransform:
                    if (ImportForWeb) newTheme?.SetProperty("text_transform", "none");
                    else newTheme?.SetProperty("sd_font_all_caps", "False");
                    break;
                case TextTransformation.UpperCase:
                    if (ImportForWeb) newTheme?.SetProperty("text_transform", "uppercase");
                    else newTheme?.SetProperty("sd_font_all_caps", "True");
                    break;
                case TextTransformation.LowerCase:
                    if (ImportForWeb) newTheme?.SetProperty("text_transform", "lowercase");
                    break;
                default:
                    break;
            }
        }

        public virtual void AddTextDecorationsToStyle(StyleElement newTheme, TextDecoration[] decorations)
        {
            // Only the first decoration is written, as its enum name in lower case with
            // underscores turned into hyphens.
            if (decorations.Length == 0) return;
            newTheme?.SetProperty(ThemePrefix + "text_decoration", $"{decorations[0]}".ToLower().Replace("_", "-"));
        }

        /// <summary>
        /// Collects CSS declarations into one customCssProperties string, replacing an earlier
        /// declaration of the same key. Example: width: 5px;color: red; plus width 10px gives
        /// color: red;width: 10px;. Null or empty values are ignored, which callers use to mean
        /// nothing to add.
        /// </summary>
        public virtual void AddCustomCss(StyleElement newTheme, string key, string value)
        {
            if (string.IsNullOrEmpty(value)) return;
            string oldCss = newTheme?.PopProperty("customCssProperties", "") ?? string.Empty;
            oldCss = Regex.Replace(oldCss, "(^|;)" + key + ": .*?;", "");
            oldCss += key + ": " + value + ";";
            newTheme?.SetProperty("customCssProperties", oldCss);
        }

        public virtual void AddBackgroundColorToStyle(StyleElement newTheme, string colorAtt, string styleRef = null)
        {
            if (colorAtt == null) return;
            string color = GetColorReference(colorAtt);
            newTheme?.SetProperty("background_color", color);
        }

        public virtual void AddBackgroundImageToStyle(StyleElement newTheme, string imageRef)
        {
            if (string.IsNullOrEmpty(imageRef)) return;
            // The literal none is kept as is; any other reference gets the image prefix.
            string image = imageRef.Equals("none")
                ? "none"
                : ControlFactory.GxImagePrefix + imageRef;
            newTheme?.SetProperty("background_image", image);
        }

        public virtual void AddTabsPositionToStyle(StyleElement newTheme, string tabsPosition)
        {
            // On the web only bottom tabs need a rule, a reversed flex column; top writes nothing.
            if (ImportForWeb)
            {
                if (tabsPosition != "bottom") return;
                newTheme?.SetProperty("display", "flex");
                AddCustomCss(newTheme, "flex-direction", "column-reverse");
                return;
            }

            newTheme?.SetProperty(ThemePrefix + "tabs_position", tabsPosition);
        }

        public virtual void AddFormEffect(StyleElement newTheme, AnimationType animation)
        {
            // Enter and close effects run in opposite directions: on the web, Left gives
            // gx_push_left to enter and gx_push_right to close.
            string prefix = ImportForWeb ? "push" : "slide";
            switch (animation)
            {
                case AnimationType.Left:
                    newTheme?.SetProperty(ThemePrefix + "enter_effect", "gx_" + prefix + "_left");
                    newTheme?.SetProperty(ThemePrefix + "close_effect", "gx_" + prefix + "_right");
                    break;
                case AnimationType.Right:
                    newTheme?.SetProperty(ThemePrefix + "enter_effect", "gx_" + prefix + "_right");
                    newTheme?.SetProperty(ThemePrefix + "close_effect", "gx_" + prefix + "_left");
                    break;
                case AnimationType.Up:
                    newTheme?.SetProperty(ThemePrefix + "enter_effect", "gx_" + prefix + "_up");
                    newTheme?.SetProperty(ThemePrefix + "close_effect", "gx_" + prefix + "_down");
                    break;
                case AnimationType.Down:
                    newTheme?.SetProperty(ThemePrefix + "enter_effect", "gx_" + prefix + "_down");
                    newTheme?.SetProperty(ThemePrefix + "close_effect", "gx_" + prefix + "_up");
                    break;
                default:
                    newTheme?.SetProperty(ThemePrefix + "enter_effect", "gx_none");
                    newTheme?.SetProperty(ThemePrefix + "close_effect", "gx_none");
                    break;
            }
        }

        virtual public void AddHeightToStyle(StyleElement newTheme, int? height, MeasureValue measure = MeasureValue.Fixed)
        {
            if (!height.HasValue) return;
            // Relative gives a percentage, otherwise PointUnit is used, so 100 Relative gives
            // 100%. On the web, Important writes a custom CSS height with !important instead of
            // the theme property.
            string adjustedHeight = height.Value + (measure.HasFlag(MeasureValue.Relative) ? "%" : PointUnit);
            if (ImportForWeb && measure.HasFlag(MeasureValue.Important))
            {
                AddCustomCss(newTheme, "height", adjustedHeight + " !important");
            }
            else
            {
                newTheme?.SetProperty(ThemePrefix + "height", adjustedHeight);
            }
        }

        public void AddHeightToStyle(StyleElement newTheme, double? height, MeasureValue measure = MeasureValue.Fixed)
        {
            if (!height.HasValue) return;
            // Rounds with LayoutUnit.Round and delegates to the int overload.
            AddHeightToStyle(newTheme, LayoutUnit.Round(height.Value), measure);
        }

        virtual public void AddWidthToStyle(StyleElement newTheme, int? width, MeasureValue measure = MeasureValue.Fixed)
        {
            if (!width.HasValue) return;
            string adjustedWidth = width.Value + (measure.HasFlag(MeasureValue.Relative) ? "%" : PointUnit);
            if (ImportForWeb && measure.HasFlag(MeasureValue.Important))
            {
                AddCustomCss(newTheme, "width", adjustedWidth + " !important");
            }
            else
            {
                newTheme?.SetProperty(ThemePrefix + "width", adjustedWidth);
            }
        }

        public void AddWidthToStyle(StyleElement newTheme, double? width, MeasureValue measure = MeasureValue.Fixed)
        {
            if (!width.HasValue) return;
            AddWidthToStyle(newTheme, LayoutUnit.Round(width.Value), measure);
        }

        virtual public void AddMarginsToStyle(StyleElement newTheme, double? left, double? right, double? top, double? bottom)
        {
            // Only positive values are written, formatted without decimals, so zero, negative or
            // null margins add nothing.
            if (left != null && left.Value > 0)
            {
                newTheme?.SetProperty(ThemePrefix + "margin_left", left.Value.ToInvariantString(0)
                    + PointUnit);
            }
            if (right != null && right.Value > 0)
            {
                newTheme?.SetProperty(ThemePrefix + "margin_right", right.Value.ToInvariantString(0)
                    + PointUnit);
            }
            if (top != null && top.Value > 0)
            {
                newTheme?.SetProperty(ThemePrefix + "margin_top", top.Value.ToInvariantString(0)
                    + PointUnit);
            }
            if (bottom != null && bottom.Value > 0)
            {
                newTheme?.SetProperty(ThemePrefix + "margin_bottom", bottom.Value.ToInvariantString(0)
                    + PointUnit);
            }
        }

        virtual public void AddPaddingsToStyle(StyleElement newTheme, double? left, double? right, double? top, double? bottom)
        {
            // Same rule as margins: zero, negative or null paddings are skipped.
            if (left != null && left.Value > 0)
            {
                newTheme?.SetProperty(ThemePrefix + "padding_left", left.Value.ToInvariantString(0)
                    + PointUnit);
            }
            if (right != null && right.Value > 0)
            {
                newTheme?.SetProperty(ThemePrefix + "padding_right", right.Value.ToInvariantString(0)
                    + PointUnit);
            }
            if (top != null && top.Value > 0)
            {
                newTheme?.SetProperty(ThemePrefix + "padding_top", top.Value.ToInvariantString(0)
                    + PointUnit);
            }
            if (bottom != null && bottom.Value > 0)
            {
                newTheme?.SetProperty(ThemePrefix + "padding_bottom", bottom.Value.ToInvariantString(0)
                    + PointUnit);
            }
        }

        /// <summary>
        /// Walks the control tree, turning margins of controls inside Table parents into derived
        /// theme classes, and recurses into every canvas. Only margins on pinned sides count. A
        /// derived style is named from its base name and the four values; web input texts use
        /// paddings instead of margins.
        /// </summary>
        public void AddMargins(Control control)
        {
            if (control == null)
                return;

            Canvas parent = control.Parent as Canvas;
            control.Margin = control.Margin ?? Spacing.Zero();
            var defParent = control.Parent as Canvas;
            // The first control of a canvas with an application bar, when pinned to the top, loses
            // the bar height from its top margin. For example, 80 under a 64 bar becomes 16, and
            // the result never drops below 0.
            if (defParent != null && defParent.ApplicationBarHeight > 0 && defParent.GetSortedControls().First() == control && AlignUtils.IsPinTop(control))
            {
                control.Margin.Top = Math.Max(0,control.Margin.Top - defParent.ApplicationBarHeight);
            }

            if (control.Margin.Top != 0 || control.Margin.Left != 0 || control.Margin.Bottom != 0 || control.Margin.Right != 0)
            {
                int top = 0;
                int bottom = 0;
                int left = 0;
                int right = 0;

                // Outside a Table all four values stay 0, so no style is derived.
                if (parent is Table)
                {
                    if (AlignUtils.IsPinTop(control))
                    {
                        top = control.Margin.Top;
                    }
                    if (AlignUtils.IsPinBottom(control))
                    {
                        bottom = control.Margin.Bottom;
                    }
                    if (AlignUtils.IsPinLeft(control))
                    {
                        left = control.Margin.Left;
                    }
                    if (AlignUtils.IsPinRight(control))
                    {
                        right = control.Margin.Right;
                    }
                }

                if (top > 0 || bottom > 0 || left > 0 || right > 0)
                {
                    // Base class: the stencil's class for stencils, the table base for canvases,
                    // and the attribute-with-type base otherwise. The control's current class wins
                    // when it is registered.
                    string currThemeClass = control is IStencil ?
                                                GetStencilThemeClass(control)
                                                : control is Canvas ? $"{BaseStyle.ExternalDesignTable}" : $"{BaseStyle.ExternalDesignAttributeWithType}";
                    StyleElement defaultStyle = GetStyle(control.ThemeClass, GetStyle(currThemeClass));
                    // Set before baseName so that it is computed from the resolved class.
                    control.ThemeClass = defaultStyle.Name;
                    // Copy from it
                    string baseName = (defaultStyle.Standard || defaultStyle.Shared) ? control.Name : control.ThemeClass;
                    StyleElement newStyle = new StyleElement() { ParentName = defaultStyle.Name };
                    defaultStyle.CopyPropertiesTo(newStyle, true);
                    if (ImportForWeb && control.GetType() == typeof(Text) && !Control.IsStatic(control.Name))
                    {
                        newStyle.Name = $"{baseName}_Padding_T{top}_L{left}_B{bottom}_R{right}";
                        AddPaddingsToStyle(newStyle, left, right, top, bottom);
                        // Overflow auto is added on whichever axes have an absolute size.
                        if (control.Width.UnitType == UnitType.Absolute && control.Height.UnitType == UnitType.Absolute)
                        { AddCustomCss(newStyle, "overflow", "auto"); }
                        else if (control.Width.UnitType == UnitType.Absolute)
                        { AddCustomCss(newStyle, "overflow-x", "auto"); }
                        else if (control.Height.UnitType == UnitType.Absolute)
                        { AddCustomCss(newStyle, "overflow-y", "auto"); }
                    }
                    else
                    {
                        newStyle.Name = $"{baseName}_Margin_T{top}_L{left}_B{bottom}_R{right}";
                        AddMarginsToStyle(newStyle, left, right, top, bottom);
                        if (ImportForWeb)
                        {
                            // Percent widths shrink by the margins, so left 10 gives calc(100% -
                            // 10px) !important, unless the default width already ends with
                            // PointUnit.
                            if (control.Width.UnitType == UnitType.Percent && (left > 0 || right > 0)
                                && !defaultStyle.GetProperty("width", "").EndsWith(PointUnit))
                            {
                                string sum = "100%"
                                             + (left > 0 ? $" - {left}px" : "")
                                             + (right > 0 ? $" - {right}px" : "");
                                AddCustomCss(newStyle, "width", "calc(" + sum + ") !important");
                            }
                            if (control.Height.UnitType == UnitType.Percent && (top > 0 || bottom > 0)
                                && !defaultStyle.GetProperty("height", "").EndsWith(PointUnit))
                            {
                                string sum = "100%"
                                             + (top > 0 ? $" - {top}px" : "")
                                             + (bottom > 0 ? $" - {bottom}px" : "");
                                AddCustomCss(newStyle, "height", "calc(" + sum + ") !important");
                            }
                        }
                        // Margins are cleared so the max sizes below grow only with paddings. For
                        // example, width 200 with padding 10 on each side gives max-width 220.
                        top = bottom = right = left = 0;
                    }

                    if (!ControlFactory.ShouldSkipContainer(control))
                    {
                        if (control.Width.UnitType == UnitType.Absolute)
                        {
                            AddCustomCss(newStyle, "max-width", (control.Width.Value + left + right) + PointUnit);
                        }

                        if (control.Height.UnitType == UnitType.Absolute)
                        {
                            AddCustomCss(newStyle, "max-height", (control.Height.Value + top + bottom) + PointUnit);
                        }
                    }

                    if (control is Grid grid)
                    {
                        // Grids also get their web header or row selectors after registration.
                        grid.ThemeClass = AddCompletedThemeAndReturnName(newStyle);
                        CheckWebGridClassReference(grid);
                    }
                    else
                    {
                        control.ThemeClass = AddCompletedThemeAndReturnName(newStyle);
                    }
                }
            }

            if (control is Canvas canvas)
            {
                foreach (Control child in canvas.GetSortedControls())
                {
                    // Children inherit the canvas's stencil provider before recursing, because the
                    // stencil class lookup uses it.
                    child.StencilProvider = canvas.StencilProvider;
                    AddMargins(child);
                }
            }
        }

        internal void CheckWebGridClassReference(Grid grid)
        {
            // On the web, a horizontal grid gets a header selector keyed by an id built from its
            // name, moved from an ancestor if one already has it. Other grids get a row selector
            // from the first ancestor with a row class.
            if (!ImportForWeb) return;
            var currStyle = GetStyle(grid.ThemeClass);
            //Make this grid header row have a completely different look
            if (grid.IsHorizontal)
            {
                // Example: grid ProductsGrid gives #ProductsgridContainerDiv.
                var headerClass = "#" + grid.Name[0] + grid.Name.Substring(1).ToLower() + "ContainerDiv";
                StyleElement header = currStyle;
                StyleElement headerStyle = null;
                // Stops at the first ancestor holding that selector, or when the chain ends and
                // header becomes null.
                while (header?.Selectors.TryGetValue(headerClass, out headerStyle) == false)
                {
                    header = GetStyle(header.ParentName);
                }

                if (headerStyle == null)
                {
                    headerStyle = new StyleElement { Name = headerClass, ParentName = currStyle.Name };
                }
                else
                {
                    // A found header is moved from its ancestor onto this style and given a row
                    // selector from the nearest ancestor with a row class.
                    header.Selectors.Remove(headerStyle.Name);
                    headerStyle.ParentName = currStyle.Name;
                    for (StyleElement header2 = header; header2 != null; header2 = GetStyle(header2.ParentName))
                    {
                        var rowClass = header2.GetProperty("gx-grid-row-class", "") ?? header2.GetProperty("ThemeGridRowClassReference", "");
                        if(!string.IsNullOrEmpty(rowClass))
                        {
                            headerStyle.AddSelector(new StyleElement
                            {
                                Name = headerStyle.Name + " > div > div > div[data-gxrow]",
                                ParentName = rowClass
                            }, StyleType.Selector);
                            break;
                        }
                    }
                }

                // The grid's selectors are copied into the header before the header is nested in
                // the grid.
                currStyle.CopySelectorsTo(headerStyle);
                currStyle.AddSelector(headerStyle, StyleType.Selector);
            }
            else
            {
                for (var row = currStyle; row != null; row = GetStyle(row.ParentName))
                {
                    var rowClass = row.GetProperty("ThemeGridRowClassReference", "");
                    if(!string.IsNullOrEmpty(rowClass))
                    {
                        AddGridRowSelector(currStyle,rowClass);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// A color-style ID resolves to its valid name or, with justColor, to its raw color. Text
        /// starting with # or $ passes through unchanged, and other text gives null.
        /// </summary>
        internal virtual string GetColorReference(string colorRef, bool justColor = false)
        {
            IColorStyle colorProperties = ColorStyles.FirstOrDefault(s => s.Id == colorRef);
            if (colorProperties != null)
            {
                if (justColor)
                    return colorProperties.GetColor();

                return GetValidColorName(colorProperties.Name);
            }

            if (colorRef?.StartsWith("#") == false && colorRef?.StartsWith("$") == false)
                return null;

            return colorRef;
        }

        protected virtual string GetValidColorName(string name)
        {
            return GetValidName(name);
        }

        /// <summary>
        /// Only the first style with the ID is tried. The lookup uses its name directly, then the
        /// unique name recorded in the renaming map, then its valid name, and returns null if none
        /// is registered.
        /// </summary>
        protected StyleElement GetLayerStyle(string sharedStyleId)
        {
            if (string.IsNullOrEmpty(sharedStyleId))
            {
                return null;
            }

            foreach (var layerStyle in LayerStyles)
            {
                if (layerStyle.Id != sharedStyleId)
                    continue;

                var style = GetStyle(layerStyle.Name);
                if (style != null)
                    return style;

                string styleKey = m_ThemeStylesRenamingMapping.FirstOrDefault(x => x.Value == layerStyle.Name).Key;
                if (string.IsNullOrEmpty(styleKey))
                    styleKey = GetValidName(layerStyle.Name);
                if (m_ThemeStyles.TryGetValue(styleKey.ToLower(), out style))
                    return style;
                return null;
            }
            return null;
        }

        protected StyleElement GetTextStyle(string sharedStyleId)
        {
            if (string.IsNullOrEmpty(sharedStyleId))
            {
                return null;
            }

            foreach (var textStyle in TextStyles)
            {
                if (textStyle.Id != sharedStyleId)
                    continue;

                var style = GetStyle(textStyle.Name);
                if (style != null)
                    return style;

                string styleKey = m_ThemeStylesRenamingMapping.FirstOrDefault(x => x.Value == textStyle.Name).Key;
                if (string.IsNullOrEmpty(styleKey))
                    styleKey = GetValidName(textStyle.Name);
                if (m_ThemeStyles.TryGetValue(styleKey.ToLower(), out style))
                    return style;
                return null;
            }
            return null;
        }

        public string GetStyledThemeClass(string sharedStyleId)
        {
            // Text styles win over layer styles; no match gives an empty string.
            StyleElement parentStyle = GetTextStyle(sharedStyleId) ?? GetLayerStyle(sharedStyleId);
            return parentStyle?.Name ?? "";
        }

        /// <summary>
        /// Finds the nearest standard ancestor. If there is none, the style is parented to the
        /// branch directly. If that ancestor's name parses as a BaseStyle, the private overload
        /// moves the style. On the web, text-block styles also get a Link prefix list.
        /// </summary>
        internal StyleElement ChangeBranch(StyleElement style, BaseStyle branch)
        {
            StyleElement ancScs = style;
            while (ancScs != null && !ancScs.Standard)
            {
                ancScs = GetStyle(ancScs.ParentName);
            }
            if (ancScs == null)
            {
                style.ParentName = $"{branch}";
            }
            else
            {
                 if (Enum.TryParse(ancScs.Name, out BaseStyle ancScsBase))
                {
                    style = ChangeBranch(style, ancScsBase, branch); // Must change branch
                }
            }

            if (ImportForWeb && branch == BaseStyle.ExternalDesignTextBlock)
                style.PrefixesForAutocreatedChildren = new object[] { "Link" };
            return style;
        }

        /// <summary>
        /// Moves a style from one base branch to another. A standard style is swapped for the
        /// target base itself. A direct child of a base is copied under the new base, renamed with
        /// an underscore and the branch's Name() when it is shared or another style uses it as
        /// parent. Deeper styles recurse up and register the moved parent; shared ones get a
        /// renamed child, and others are reparented in place.
        /// </summary>
        private StyleElement ChangeBranch(StyleElement style, BaseStyle fromBranch, BaseStyle toBranch)
        {
            if (fromBranch == toBranch)
                return style;

            if (style.Standard) 
                return GetStyle($"{toBranch}");

            if (string.IsNullOrEmpty(style.ParentName))
                style.ParentName = $"{toBranch}";
            else
            {
                if (Enum.TryParse(style.ParentName, out BaseStyle scsBase))
                {
                    var newStyle = new StyleElement { Name = style.Name, ParentName = $"{toBranch}" };
                    // The copy is returned but not registered here.
                    style.CopyPropertiesTo(newStyle, true);

                    bool hasParentRef = m_ThemeStyles.Values.Any(k => k.ParentName == style.Name);
                    if (style.Shared || hasParentRef)
                    {
                        newStyle.Name = style.Name + "_" + toBranch.Name();
                    }
                    style = newStyle;
                }
                else
                {
                    StyleElement parentStyle = GetStyle(style.ParentName);
                    StyleElement parent = ChangeBranch(parentStyle, fromBranch, toBranch);
                    AddCompletedThemeAndReturnName(parent);
                    if (style.Shared)
                    {
                        StyleElement newStyle = new StyleElement { Name = style.Name + "_" + toBranch.Name(), ParentName = parent.Name };
                        style = newStyle;
                    }
                    else
                        style.ParentName = parent.Name;
                }
            }

            return style;
        }

        /// <summary>
        /// Uses the first caption found. Its text style is created, then overrides whose path is
        /// obj's ID are applied: a shared text style becomes the parent, and color, size or weight
        /// are rewritten.
        /// </summary>
        public StyleElement SearchForCaption(MasterIdVisitor visitor, IDesignFileObject obj, IList<IDesignFileOverrideValue> overrideValues)
        {
            var caps = ControlFactory.SearchForCaptions(visitor, obj, overrideValues);
            StyleElement captionStyle = null;
            if (caps.Count > 0)
            {
                var cap = caps.First().Value;
                captionStyle = Create(cap);
                AddFontColorToStyle(captionStyle, cap.GetTextColor(), cap.SharedStyleID);
                AddFontTransofrmationToStyle(captionStyle, cap.GetTextTransformation());

                string contPath = obj is IDesignFileSymbolInstance sh ? sh.Id + "/" : "";
                foreach (var d in overrideValues)
                {
                    var data = ControlFactory.ParseOverrideData(d);
                    if (!data.Path.Equals(obj.Id))
                        continue;
                    if (!data.Path.StartsWith(contPath))
                        continue;

                    switch (data.Type)
                    {
                        case "_textStyle":
                            var textStyle = GetTextStyle(data.Value);
                            if (textStyle == null)
                                continue;
                            captionStyle.ParentName = textStyle.Name;
                            break;
                        case "_textColor":
                            AddFontColorToStyle(captionStyle, data.Value);
                            break;
                        case "_textSize":
                            if (!int.TryParse(data.Value, out int s))
                                continue;
                            AddFontSizeToStyle(captionStyle, s);
                            break;
                        case "_textWeight":
                            // A weight override is passed as a font family, so weight and italic
                            // are re-derived from its name.
                            AddFontFamilyToStyle(captionStyle, data.Value);
                            break;
                        default: continue;
                    }
                }
            }
            return captionStyle;
        }

        /// <summary>
        /// Finds a container's background. An exported container becomes an image style. Otherwise
        /// the largest shape filling the container, or an image filling it, gives the style, with
        /// the container's own layer style, color and image as fallback. Constraints and fixed
        /// positions are added last.
        /// </summary>
        public StyleElement SearchForBackground(IDesignFileContainer group, bool skipInnerGroups = true)
        {
            StyleElement imageStyle = null;
            StyleElement parentStyle = GetLayerStyle(group.SharedStyleID);

            bool ShouldSkipSearching(Control ctrl)
            {
                if(ctrl is DesignFileReader.Visitors.ElderenModel.Button)
                {
                    var drawing = ctrl.Tag as IDesignFileObject;
                    if (drawing != null)
                    {
                        return !ControlFactory.GetControlByConvention(drawing.Parent as IDesignFileObject, MasterIdVisitor,
                            out Control c, out List<RuleDefinition> r);
                    }
                }
                return false;
            }
            if (group.IsExportedAsImage())
            {
                imageStyle = CreateExportedBitmap(group);
                imageStyle.ParentName = parentStyle == null ? $"{BaseStyle.ExternalDesignTable}" : parentStyle.Name;
                AddBackgroundImageToStyle(imageStyle, GxImage.CleanImage(group.Name));
            }
            else
            {
                IDesignFileShapeGroup innerShapes = null;
                IDesignFileShapePath innerShape = null;
                IDesignFileBitmap innerBitmap = null;
                string innerBitmapValue = null;
                double maxShapeArea = 0; // Currently images override shapes (only applicable for multiple background children)

                IList<IDesignFileObject> characteristics = group.GetChildren();
                // When inner groups are skipped, a sole child that is a group, bitmap or exported
                // image is not searched.
                if (skipInnerGroups && characteristics.Count == 1)
                {
                    var hasGr = characteristics[0] is IDesignFileGroup || characteristics[0] is IDesignFileBitmap || characteristics[0].IsExportedAsImage();
                    characteristics = characteristics.Skip(hasGr ? 1 : 0).ToList();
                }

                // Breadth-first. With skipInnerGroups off, children of qualifying containers are
                // queued too.
                Queue<IDesignFileObject> toSearch = new Queue<IDesignFileObject>(characteristics);
                while (toSearch.Count > 0)
                {
                    var ch = toSearch.Dequeue();
                    if (!ch.IsVisible)
                        continue;

                    //Do not process if the width is 0 to avoid dividing by 0
                    if (ch.FrameWidth == 0)
                        continue;

                    double shArea = ch.FrameWidth * ch.FrameHeight;
                    // A child is considered only if it is visible, lies within 4 units of every
                    // edge and is larger than the best shape so far.
                    if (shArea > maxShapeArea && IsBackgroundSized(ch, group))
                    {
                        if (ch is IDesignFileBitmap bitMap && !string.IsNullOrEmpty(bitMap.ImageRef))
                        {
                            innerBitmap = bitMap;
                            innerBitmapValue = GxImage.CleanImage(bitMap.ImageRef);
                        }
                        else if (ch.IsExportedAsImage())
                        {
                            innerBitmapValue = GxImage.CleanImage(ch.Name);
                        }
                        else if (ch is IDesignFileShapeGroup || ch is IDesignFileShapePath)
                        {
                            // Only shapes raise the area bar, so a later image can still replace
                            // an image found earlier.
                            maxShapeArea = shArea;
                            innerShapes = ch as IDesignFileShapeGroup;
                            innerShape = ch as IDesignFileShapePath;
                        }
                        else
                        {
                            //Skip terminal containers that are a Button by convention
                            if (ControlFactory.GetControlByConvention(ch, MasterIdVisitor, out Control c, out var r) && ShouldSkipSearching(c))
                            {
                                // Containers that are buttons by convention are skipped when
                                // ShouldSkipSearching says so.
                                continue;
                            }

                            if (!skipInnerGroups)
                            {
                                if (ch is IDesignFileContainer container)
                                {
                                    foreach (var chM in container.GetChildren())
                                    {
                                        toSearch.Enqueue(chM);
                                    }
                                }
                            }
                        }
                    }
                }

                // Shape styles come from CreateShape and are named after the shape's parent. A
                // path found alongside a shape group replaces the group's style.
                if (innerShapes != null)
                {
                    innerShapes.Parent = innerShapes.Parent ?? group;
                    if (innerShapes.Parent == group || !skipInnerGroups)
                    {
                        parentStyle = GetLayerStyle(innerShapes.SharedStyleID) ?? parentStyle;
                        imageStyle = Create(innerShapes);
                    }
                }
                if (innerShape != null)
                {
                    innerShape.Parent = innerShape.Parent ?? group;
                    // A path may also sit inside a masked group.
                    if (innerShape.Parent == group || !skipInnerGroups || IsMasked(innerShape.Parent as IDesignFileContainer, out var _, out var _))
                    {
                        parentStyle = GetLayerStyle(innerShape.SharedStyleID) ?? parentStyle;
                        imageStyle = Create(innerShape);
                    }
                }
                // Without a shape, the container builds its own style; its own background image
                // and color are read only when it has no layer style.
                if (imageStyle == null)
                {
                    imageStyle = CreateWithParent(group, parentStyle);
                    if (parentStyle == null)
                    {
                        innerBitmapValue = GxImage.CleanImage(group.GetBackgroundImage() ?? innerBitmapValue);
                        AddBackgroundColorToStyle(imageStyle, group.GetBackgroundColor(), group.SharedStyleID);
                    }
                }
                AddBackgroundImageToStyle(imageStyle, innerBitmapValue);

                if (innerBitmap != null)
                {
                    // A filling bitmap's own properties are added too.
                    AddProperties(imageStyle, innerBitmap);
                }
            }
            AddConstraints(imageStyle, group);
            AddFixedPositions(imageStyle, group);
            return imageStyle;
        }

        /// <summary>
        /// True when the group holds exactly one bitmap and one shape path. The bitmap must start
        /// less than 4 units right of and below the shape and be at least as large. theme then
        /// holds the shape's style, without its fill, merged with the bitmap's; if no shape style
        /// is built, it holds the bitmap's alone.
        /// </summary>
        public bool IsMasked(IDesignFileContainer group, out StyleElement theme, out IDesignFileBitmap bitmap)
        {
            theme = null;
            bitmap = null;
            IList<IDesignFileObject> ch = group.GetChildren();
            if (ch.Count == 2)
            {
                bitmap = ch[0] as IDesignFileBitmap;
                IDesignFileShapePath shp = ch[1] as IDesignFileShapePath;
                if (bitmap == null)
                {
                    bitmap = ch[1] as IDesignFileBitmap;
                    shp = ch[0] as IDesignFileShapePath;
                }
                if (bitmap == null || shp == null)
                    return false;

                if (! (bitmap.FrameX - shp.FrameX < 4 && bitmap.FrameY - shp.FrameY < 4 && bitmap.FrameWidth >= shp.FrameWidth 
                       && bitmap.FrameHeight >= shp.FrameHeight))
                    return false;

                var fromImg = Create(bitmap);
                if (fromImg != null)
                {
                    fromImg.ParentName = $"{BaseStyle.ExternalDesignImage}";
                    theme = fromImg;
                }

                // The shape is reparented to the group, so CreateShape measures it against the
                // group.
                shp.Parent = group;
                var bord = Create(shp);
                if (bord != null)
                {
                    bord.RemoveProperty("background_color");
                    fromImg?.CopyPropertiesTo(bord, true);
                    bord.ParentName = $"{BaseStyle.ExternalDesignImage}";
                    theme = bord;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// True when a visible child with non-zero width lies within 4 units of each edge of its
        /// parent. Example: a parent of 100x50 with a child at 2,3 sized 97x46 leaves gaps of 1 and
        /// 1 and passes. A child larger than its parent passes too, since negative gaps are
        /// allowed.
        /// </summary>
        public static bool IsBackgroundSized(IDesignFileObject child, IDesignFileContainer parent)
        {
            if (child == null || parent == null)
                return false;
            
            if (!child.IsVisible)
                return false;

            const double pxMarginSpotted = 4;
            if (child.FrameWidth == 0 || parent.FrameWidth == 0)
                return false;
            if (child.FrameX > pxMarginSpotted)
                return false;
            if (child.FrameY > pxMarginSpotted)
                return false;
            if (parent.FrameHeight - (child.FrameY + child.FrameHeight) > pxMarginSpotted)
                return false;
            if (parent.FrameWidth - (child.FrameX + child.FrameWidth) > pxMarginSpotted)
                return false;
            return true;
        }

        /// <summary>
        /// Splits at half the width of the nearest symbol master above the child, or of the parent.
        /// Example: a width of 375 splits at 187.5. An item at x 10 that is 40 wide is left, one at
        /// x 300 is right, and one at x 150 that is 80 wide is center.
        /// </summary>
        public static string GetHorizontalPosition(IDesignFileObject child, IDesignFileContainer parent)
        {
            IDesignParent symbol = child.Parent;
            while (symbol != null && !(symbol is IDesignFileSymbolMaster))
                symbol = symbol.Parent;
            
            double actualWidth = parent.FrameWidth / 2;
            if (symbol != null)
                actualWidth = ((symbol as IDesignFileSymbolMaster)?.FrameWidth ?? parent.FrameWidth) / 2;
            
            if (child.FrameX >= actualWidth)
                return "right";
            if (child.FrameX + child.FrameWidth <= actualWidth)
                return "left";
            return "center";
        }

        /// <summary>
        /// Uses the stencil's class, or the base for the control's kind. For a drawing with opacity
        /// below 1, it registers a variant with the background alpha scaled, such as Ctrl_Opacity50
        /// at 0.5. Named color references are resolved through ColorStyles first.
        /// </summary>
        private string GetStencilThemeClass(Control control)
        {
            string currThemeClass;
            if (control is Canvas)
            { currThemeClass = $"{BaseStyle.ExternalDesignTable}"; }
            else
            { currThemeClass = $"{BaseStyle.ExternalDesignAttributeWithType}"; }

            StyleElement defaultStyle = GetStyle(currThemeClass);

            string classValue = control.StencilProvider.GetStencilModelObject(control.StencilMaster)?.ThemeClass;
            StyleElement baseStyle = GetStyle(classValue, defaultStyle);
            if (control.Tag is IDesignFileObject drw)
            {
                double o = drw.GetOpacity();
                if (o < 1)
                {
                    string backColor = baseStyle.GetProperty("background-color", "");
                    if (!backColor.StartsWith("#"))
                    {
                        string cName = backColor.Replace("$colors.", "");
                        backColor = ColorStyles.FirstOrDefault(x => GetValidColorName(x.Name) == cName)?.GetColor() ?? "#FFFF";
                    }
                    var (r, g, b, a) = GxColor.ToRGBA(backColor);
                    StyleElement css = new StyleElement { Name =  control.Name+"_Opacity"+ Math.Round(o*100) , ParentName = baseStyle.Name };
                    // The new alpha is o * a / 255, so alpha 255 at opacity 0.5 gives 0.5.
                    backColor = GxColor.ToHex(r, g, b, (o * a / 255));
                    AddBackgroundColorToStyle(css, backColor);
                    control.ThemeClass = AddCompletedThemeAndReturnName(css, true);
                    return control.ThemeClass;
                }
            }
            return baseStyle.Name;
        }

        /// <summary>
        /// ignore stops processing, and createclass(name) runs the builder registered under that
        /// name. Scripts are lower-cased, so CreateClass(Button) works; unknown names give null.
        /// </summary>
        public StyleElement RunThemeAction(string script, IDesignFileObject obj, Canvas parent)
        {
            if (script.Trim().ToLower() == "ignore")
                return null;

            Regex regex = new Regex(@"createclass\((.*)\)");
            if (regex.IsMatch(script.ToLower()))
            {
                string match = regex.Match(script.ToLower()).Groups[1].Value;
                Func<IDesignFileObject, Canvas, StyleElement> f;
                if (GetFunctions().TryGetValue(match, out f))
                    return f(obj, parent);
            }

            return null;
        }

        public Dictionary<string, Func<IDesignFileObject, Canvas, StyleElement>> GetFunctions()
        {
            // Keys must be lower case because scripts are lower-cased before lookup.
            return _functions ?? (_functions = new Dictionary<string, Func<IDesignFileObject, Canvas, StyleElement>>
            {
                {"button", (x, p) => CreateAndAddButton(x, p)},
                {"navigationbar", (x,p) => CreateAndAddNavigationBar(x,p)},
                {"menu", (x,p) => CreateAndAddMenu(x,p)},
                {"attributewithtype", (x,p)=> CreateAndAddAttributeWithControlType(x,p)},
                {"grid", (x,p)=> CreateGridAndAdd(x,p)},
                {"tabs", (x,p) => CreateAndAddTab(x,p)}
            });
        }

        protected virtual string GetValidName(string val)
        {
            return SerializeAssets.GetValidName(val, "_", null);
        }

        /// <summary>
        /// Empty, reserved or keyword names get a Class prefix, a leading underscore becomes U, and
        /// a leading digit gets an N in front. So _icon gives Uicon and 2col gives N2col, and the
        /// result is then made valid.
        /// </summary>
        protected string GetThemeNameFromString(string val)
        {
            var result = val;
            if (string.IsNullOrEmpty(val) || HasReservedPrefix(val) || IsKeyword(val))
            {
                result = "Class" + result;
            }
            else if (result[0].Equals('_'))
            {
                result = "U" + result.Substring(1);
            }
            else if (Char.IsDigit(result[0]))
            {
                result = "N" + result;
            }

            result = GetValidName(result);
            return result;
        }

        /// <summary>
        /// Appends a counter until the name is free. A name counts as taken when a non-standard
        /// style holds it, or when it is reserved and this parent is not allowed to use it. Title
        /// gives Title1. A name ending in a digit gets an underscore first, so Col2 becomes Col2_1,
        /// and TrimEnd removes that underscore when no counter was needed.
        /// </summary>
        protected string GetThemeNameFromString(string val, string parent)
        {
            var result = GetThemeNameFromString(val);
            string toCheck = result.ToLower();
            string parentLower = parent?.ToLower() ?? string.Empty;
            int i = 0;
            string toFind = toCheck;
            // The underscore is added after the first candidate is set, so the bare name is tested
            // as is and only counter candidates carry it.
            if (Char.IsDigit(toCheck[toCheck.Length - 1]))
            {
                toCheck += '_';
            }
            while (m_ThemeStyles.ContainsKey(toFind) && !m_ThemeStyles[toFind].Standard
                   || (m_ReservedNames.ContainsKey(toFind) && !m_ReservedNames[toFind].Contains(parentLower)))
            {
                i++;
                toFind = toCheck + i.ToString();
            }
            string builtName = result;
            if (Char.IsDigit(result[result.Length - 1]))
            {
                builtName += '_';
            }
            if (i > 0)
            {
                builtName += i.ToString();
            }

            return builtName.TrimEnd('_');
        }

        protected virtual bool IsKeyword(string name)
        {
            return false;
        }

        /// <summary>
        /// Case-insensitive. An empty name or a null list is never treated as reserved.
        /// </summary>
        private bool HasReservedPrefix(string name)
        {
            if (ReservedPrefixes == null || string.IsNullOrEmpty(name))
                return false;

            foreach (string prefix in ReservedPrefixes)
            {
                if (name.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Elevation tables keyed 1 to 24, with three shadow layers per level; their colors are
        /// built by GxColor.ToHex from these alphas.
        /// </summary>
        private static readonly double s_UmbraAlpha = 0.2;
        private static readonly string s_UmbraColor = GxColor.ToHex(255, 255, 255, s_UmbraAlpha);
        private static readonly Dictionary<int, Shadow> s_UmbraShadow = new Dictionary<int, Shadow>
        {
            {1, new Shadow {X = 0, Y = 1, Blur = 3, Spread = 0, Color = s_UmbraColor}},
            {2, new Shadow {X = 0, Y = 1, Blur = 5, Spread = 0, Color = s_UmbraColor}},
            {3, new Shadow {X = 0, Y = 1, Blur = 8, Spread = 0, Color = s_UmbraColor}},
            {4, new Shadow {X = 0, Y = 2, Blur = 4, Spread = -1, Color = s_UmbraColor}},
            {5, new Shadow {X = 0, Y = 3, Blur = 5, Spread = -1, Color = s_UmbraColor}},
            {6, new Shadow {X = 0, Y = 3, Blur = 5, Spread = -1, Color = s_UmbraColor}},
            {7, new Shadow {X = 0, Y = 4, Blur = 5, Spread = -2, Color = s_UmbraColor}},
            {8, new Shadow {X = 0, Y = 5, Blur = 5, Spread = -3, Color = s_UmbraColor}},
            {9, new Shadow {X = 0, Y = 5, Blur = 6, Spread = -3, Color = s_UmbraColor}},
            {10, new Shadow {X = 0, Y = 6, Blur = 6, Spread = -3, Color = s_UmbraColor}},
            {11, new Shadow {X = 0, Y = 6, Blur = 7, Spread = -4, Color = s_UmbraColor}},
            {12, new Shadow {X = 0, Y = 7, Blur = 8, Spread = -4, Color = s_UmbraColor}},
            {13, new Shadow {X = 0, Y = 7, Blur = 8, Spread = -4, Color = s_UmbraColor}},
            {14, new Shadow {X = 0, Y = 7, Blur = 9, Spread = -4, Color = s_UmbraColor}},
            {15, new Shadow {X = 0, Y = 8, Blur = 9, Spread = -5, Color = s_UmbraColor}},
            {16, new Shadow {X = 0, Y = 8, Blur = 10, Spread = -5, Color = s_UmbraColor}},
            {17, new Shadow {X = 0, Y = 8, Blur = 11, Spread = -5, Color = s_UmbraColor}},
            {18, new Shadow {X = 0, Y = 9, Blur = 11, Spread = -5, Color = s_UmbraColor}},
            {19, new Shadow {X = 0, Y = 9, Blur = 12, Spread = -6, Color = s_UmbraColor}},
            {20, new Shadow {X = 0, Y = 10, Blur = 13, Spread = -6, Color = s_UmbraColor}},
            {21, new Shadow {X = 0, Y = 10, Blur = 13, Spread = -6, Color = s_UmbraColor}},
            {22, new Shadow {X = 0, Y = 10, Blur = 14, Spread = -6, Color = s_UmbraColor}},
            {23, new Shadow {X = 0, Y = 11, Blur = 14, Spread = -7, Color = s_UmbraColor}},
            {24, new Shadow {X = 0, Y = 11, Blur = 15, Spread = -7, Color = s_UmbraColor}}
        };
        private static readonly double s_PenumbraAlpha = 0.14;
        private static readonly string s_PenumbraColor = GxColor.ToHex(255, 255, 255, s_PenumbraAlpha);
        private static readonly Dictionary<int, Shadow> s_PenumbraShadow = new Dictionary<int, Shadow>
        {
            {1, new Shadow {X = 0, Y = 1, Blur = 1, Spread = 0, Color = s_PenumbraColor}},
            {2, new Shadow {X = 0, Y = 2, Blur = 2, Spread = 0, Color = s_PenumbraColor}},
            {3, new Shadow {X = 0, Y = 3, Blur = 4, Spread = 0, Color = s_PenumbraColor}},
            {4, new Shadow {X = 0, Y = 4, Blur = 5, Spread = 0, Color = s_PenumbraColor}},
            {5, new Shadow {X = 0, Y = 5, Blur = 8, Spread = 0, Color = s_PenumbraColor}},
            {6, new Shadow {X = 0, Y = 6, Blur = 10, Spread = 0, Color = s_PenumbraColor}},
            {7, new Shadow {X = 0, Y = 7, Blur = 10, Spread = 1, Color = s_PenumbraColor}},
            {8, new Shadow {X = 0, Y = 8, Blur = 10, Spread = 1, Color = s_PenumbraColor}},
            {9, new Shadow {X = 0, Y = 9, Blur = 12, Spread = 1, Color = s_PenumbraColor}},
            {10, new Shadow {X = 0, Y = 10, Blur = 14, Spread = 1, Color = s_PenumbraColor}},
            {11, new Shadow {X = 0, Y = 11, Blur = 15, Spread = 1, Color = s_PenumbraColor}},
            {12, new Shadow {X = 0, Y = 12, Blur = 17, Spread = 2, Color = s_PenumbraColor}},
            {13, new Shadow {X = 0, Y = 13, Blur = 19, Spread = 2, Color = s_PenumbraColor}},
            {14, new Shadow {X = 0, Y = 14, Blur = 21, Spread = 2, Color = s_PenumbraColor}},
            {15, new Shadow {X = 0, Y = 15, Blur = 22, Spread = 2, Color = s_PenumbraColor}},
            {16, new Shadow {X = 0, Y = 16, Blur = 24, Spread = 2, Color = s_PenumbraColor}},
            {17, new Shadow {X = 0, Y = 17, Blur = 26, Spread = 2, Color = s_PenumbraColor}},
            {18, new Shadow {X = 0, Y = 18, Blur = 28, Spread = 2, Color = s_PenumbraColor}},
            {19, new Shadow {X = 0, Y = 19, Blur = 29, Spread = 2, Color = s_PenumbraColor}},
            {20, new Shadow {X = 0, Y = 20, Blur = 31, Spread = 3, Color = s_PenumbraColor}},
            {21, new Shadow {X = 0, Y = 21, Blur = 33, Spread = 3, Color = s_PenumbraColor}},
            {22, new Shadow {X = 0, Y = 22, Blur = 35, Spread = 3, Color = s_PenumbraColor}},
            {23, new Shadow {X = 0, Y = 23, Blur = 36, Spread = 3, Color = s_PenumbraColor}},
            {24, new Shadow {X = 0, Y = 24, Blur = 38, Spread = 3, Color = s_PenumbraColor}}
        };
        private static readonly double s_AmbientAlpha = 0.12;
        private static readonly string s_AmbientColor = GxColor.ToHex(255, 255, 255, s_AmbientAlpha);
        private static readonly Dictionary<int, Shadow> s_AmbientShadow = new Dictionary<int, Shadow>
        {
            {1, new Shadow {X = 0, Y = 2, Blur = 1, Spread = -1, Color = s_AmbientColor}},
            {2, new Shadow {X = 0, Y = 3, Blur = 1, Spread = -2, Color = s_AmbientColor}},
            {3, new Shadow {X = 0, Y = 3, Blur = 3, Spread = -2, Color = s_AmbientColor}},
            {4, new Shadow {X = 0, Y = 1, Blur = 10, Spread = 0, Color = s_AmbientColor}},
            {5, new Shadow {X = 0, Y = 1, Blur = 14, Spread = 0, Color = s_AmbientColor}},
            {6, new Shadow {X = 0, Y = 1, Blur = 18, Spread = 0, Color = s_AmbientColor}},
            {7, new Shadow {X = 0, Y = 2, Blur = 16, Spread = 1, Color = s_AmbientColor}},
            {8, new Shadow {X = 0, Y = 3, Blur = 14, Spread = 2, Color = s_AmbientColor}},
            {9, new Shadow {X = 0, Y = 3, Blur = 16, Spread = 2, Color = s_AmbientColor}},
            {10, new Shadow {X = 0, Y = 4, Blur = 18, Spread = 3, Color = s_AmbientColor}},
            {11, new Shadow {X = 0, Y = 4, Blur = 20, Spread = 3, Color = s_AmbientColor}},
            {12, new Shadow {X = 0, Y = 5, Blur = 22, Spread = 4, Color = s_AmbientColor}},
            {13, new Shadow {X = 0, Y = 5, Blur = 24, Spread = 4, Color = s_AmbientColor}},
            {14, new Shadow {X = 0, Y = 5, Blur = 26, Spread = 4, Color = s_AmbientColor}},
            {15, new Shadow {X = 0, Y = 6, Blur = 28, Spread = 5, Color = s_AmbientColor}},
            {16, new Shadow {X = 0, Y = 6, Blur = 30, Spread = 5, Color = s_AmbientColor}},
            {17, new Shadow {X = 0, Y = 6, Blur = 32, Spread = 5, Color = s_AmbientColor}},
            {18, new Shadow {X = 0, Y = 7, Blur = 34, Spread = 6, Color = s_AmbientColor}},
            {19, new Shadow {X = 0, Y = 7, Blur = 36, Spread = 6, Color = s_AmbientColor}},
            {20, new Shadow {X = 0, Y = 8, Blur = 38, Spread = 7, Color = s_AmbientColor}},
            {21, new Shadow {X = 0, Y = 8, Blur = 40, Spread = 7, Color = s_AmbientColor}},
            {22, new Shadow {X = 0, Y = 8, Blur = 42, Spread = 7, Color = s_AmbientColor}},
            {23, new Shadow {X = 0, Y = 9, Blur = 44, Spread = 8, Color = s_AmbientColor}},
            {24, new Shadow {X = 0, Y = 9, Blur = 46, Spread = 8, Color = s_AmbientColor}}
        };

        /// <summary>
        /// Static readonly fields initialize in textual order, so this field must stay below the
        /// three tables it reads.
        /// </summary>
        private static readonly SortedDictionary<int, int> s_AreaElevationMapping = InitAreaElevationMapping();

        /// <summary>
        /// Maps each level's bounding area to the level. A later level with the same area replaces
        /// an earlier one.
        /// </summary>
        private static SortedDictionary<int, int> InitAreaElevationMapping()
        {
            SortedDictionary<int, int> mapping = new SortedDictionary<int, int>();
            for (int i = 1; i <= 24; i++)
            {
                int area = BoxShadowArea(new List<Shadow> { s_UmbraShadow[i], s_PenumbraShadow[i], s_AmbientShadow[i] });
                mapping[area] = i;
            }

            return mapping;
        }

        /// <summary>
        /// A shadow's box starts at its offset and spans spread plus blur, and a negative blur
        /// makes its size 0. Example: X 0, Y 1, blur 3, spread 0 gives 0, 1, 3, 3.
        /// </summary>
        private static (int, int, int, int) BoxShadowSquare(Shadow boxShadow)
        {
            var (x, y) = (boxShadow.X, boxShadow.Y);
            var (w, h) = (boxShadow.Spread, boxShadow.Spread);
            w += boxShadow.Blur < 0 ? -w : boxShadow.Blur;
            h += boxShadow.Blur < 0 ? -h : boxShadow.Blur;
            return (x, y, w, h);
        }

        /// <summary>
        /// Union box of several shadows. The level 1 layers give 0,1,3,3 and 0,1,1,1 and 0,2,0,0,
        /// so the union is 0,1,3,3 with area 9. The list must not be empty, because Min and Max
        /// throw on empty input.
        /// </summary>
        private static (int, int, int, int) BoxShadowSquare(IList<Shadow> boxShadows)
        {
            var squares = boxShadows.Select(x => BoxShadowSquare(x));
            var minX = squares.Min(bss => bss.Item1);
            var minY = squares.Min(bss => bss.Item2);
            var maxX = squares.Max(bss => bss.Item1 + bss.Item3);
            var maxY = squares.Max(bss => bss.Item2 + bss.Item4);
            return (minX, minY, maxX - minX, maxY - minY);
        }

        private static int BoxShadowArea(IList<Shadow> boxShadows)
        {
            var (_, _, w, h) = BoxShadowSquare(boxShadows);
            return w * h;
        }

        public static (int, int, int, int) BoxShadowMargin(IList<Shadow> boxShadows)
        {
            // Margins are half of the union box's far edges, rounded. For 0,1,3,3 the side margin
            // is half of 3 and the top margin is half of 4, which is 2. A null list gives zeros.
            if (boxShadows == null)
                return (0, 0, 0, 0);
            var (x, y, w, h) = BoxShadowSquare(boxShadows);
            int sideMargin = LayoutUnit.Round(Math.Abs(x + w) / 2d);
            int topMargin = LayoutUnit.Round(Math.Abs(y + h) / 2d);
            return (topMargin, sideMargin, topMargin, sideMargin);
        }

        public static int BoxShadowsToElevation(IList<Shadow> boxShadows)
        {
            // Returns the highest level whose area does not exceed the given one. Smaller areas
            // give 0 from the default pair.
            int area = BoxShadowArea(boxShadows);
            return s_AreaElevationMapping.LastOrDefault(x => x.Key <= area).Value;
        }

        public static List<Shadow> ElevationToBoxShadows(int elevation)
        {
            List<Shadow> shadows =new List<Shadow>();
            // Levels outside 1 to 24 give an empty list.
            if( elevation>0 &&  elevation<25)
            {
                shadows.Add(s_UmbraShadow[elevation]);
                shadows.Add(s_PenumbraShadow[elevation]);
                shadows.Add(s_AmbientShadow[elevation]);
            }
            return shadows;
        }

        public static List<Shadow> ElevationToBoxShadows(long elevation)
        {
            // Convert.ToInt32 throws for values outside the int range.
            return ElevationToBoxShadows(System.Convert.ToInt32(elevation));
        }

        /// <summary>
        /// Platform writers supplied by subclasses; Create for texts calls the first four for each
        /// visible text.
        /// </summary>
        abstract public void AddTextAlignment(StyleElement newTheme, ParagraphAlign? hpAlign);

        abstract public void AddVerticalTextAlignment(StyleElement newTheme, VerticalParagraphAlign? vpAlign);

        abstract public void AddCharacterSpacingToStyle(StyleElement newTheme, double spacing);

        abstract public void AddLineHeightToStyle(StyleElement newTheme, double height);

        abstract public void AddOpacity(StyleElement newTheme, double opacity);

        abstract public void AddApplicationBarTitleImage(StyleElement newTheme, string title);
        abstract public void AddApplicationBarBackText(StyleElement newTheme, string text);
        abstract public void AddApplicationBarBackImage(StyleElement newTheme, string image);
        abstract public void AddApplicationBarBackTheme(StyleElement newTheme, string className);

        abstract public void AddTabStripPropertiesToStyle(StyleElement newTheme, string backColor, long? elevation, long? height, string indicatorColor);

        public virtual void AddBorderWidthToStyle(StyleElement newTheme, double thickness)
        {
            // Rounds first. The int overload writes 0 but skips negative thicknesses.
            AddBorderWidthToStyle(newTheme, LayoutUnit.Round(thickness));
        }

        virtual public void AddBorderWidthToStyle(StyleElement newTheme, int thickness)
        {
            if (thickness >= 0)
                newTheme?.SetProperty(ThemePrefix + "border_width", thickness.ToString() + PointUnit);
        }

        public virtual void AddBorderStyleToStyle(StyleElement newTheme, string style)
        {
            if (string.IsNullOrEmpty(style)) return;
            newTheme?.SetProperty(ThemePrefix + "border_style", style);
        }

        public abstract void AddBorderColorToStyle(StyleElement newTheme, string color, string styleRef = null);
        /// <summary>
        /// Only non-default parts are written, since angle 0 and scale 100 are neutral. Example on
        /// the web: angle 45 and scaleX 150 give rotate(45deg) and scaleX(1.5); elsewhere the scale
        /// is scaleX(150%).
        /// </summary>
        public virtual void AddTransformToStyle(StyleElement newTheme, int angle, int scaleX, int scaleY)
        {
            Dictionary<string, string> transform = new Dictionary<string, string>();
            if (angle != 0) transform["rotate"] = $"{angle}deg";
            if (scaleX != FIXED_POSITION_OFFSET) transform["scaleX"] = ImportForWeb ? Math.Round(scaleX / 100.0, 2).ToString() : $"{scaleX}%";
            if (scaleY != FIXED_POSITION_OFFSET) transform["scaleY"] = ImportForWeb ? Math.Round(scaleY / 100.0, 2).ToString() : $"{scaleY}%";
            if (transform.Count == 0) return;
            AddCustomCss(newTheme, "transform", string.Join(" ", transform.Select(x => x.Key + "(" + x.Value + ")")));
        }

        public virtual void AddOverflowToStyle(StyleElement newTheme, string value)
        {
        }

        /// <summary>
        /// Null and negative radii are skipped, while zero is written.
        /// </summary>
        public virtual void AddBorderRadiusToStyle(StyleElement newTheme, double? topLeft, double? topRight, double? bottomRight, double? bottomLeft)
        {
            if (topLeft != null && topLeft.Value >= 0)
            {
                newTheme?.SetProperty(ThemePrefix + "border_top_left_radius", topLeft.Value.ToInvariantString(0)
                    + PointUnit);
            }
            if (topRight != null && topRight.Value >= 0)
            {
                newTheme?.SetProperty(ThemePrefix + "border_top_right_radius", topRight.Value.ToInvariantString(0)
                    + PointUnit);
            }
            if (bottomRight != null && bottomRight.Value >= 0)
            {
                newTheme?.SetProperty(ThemePrefix + "border_bottom_right_radius", bottomRight.Value.ToInvariantString(0)
                    + PointUnit);
            }
            if (bottomLeft != null && bottomLeft.Value >= 0)
            {
                newTheme?.SetProperty(ThemePrefix + "border_bottom_left_radius", bottomLeft.Value.ToInvariantString(0)
                    + PointUnit);
            }
        }

        abstract public void AddShadowsToStyle(StyleElement newTheme, IList<Shadow> shadows, bool forText = false);

        /// <summary>
        /// Web only. The host becomes relative, and a ::before selector holding the gradient
        /// inherits from the image reset style. A null gradient string still adds the selector, but
        /// without a background, because AddCustomCss ignores it.
        /// </summary>
        public virtual void AddGradientToStyle(StyleElement newTheme, DesignFileReader.Interfaces.Gradient? gradient, double width = 1, double height = 1)
        {
            if (!ImportForWeb) return;
            if (gradient != null)
            {
                AddCustomCss(newTheme, "position", "relative");
                string style = GetGradientFunctionString(gradient.Value, width, height);
                StyleElement cssGrad = new StyleElement { Name = GRADIENT_SELECTOR };
                AddCustomCss(cssGrad, "background", style);
                cssGrad.ParentName = GradientImageResetStyle.Name;
                newTheme?.AddSelector(cssGrad, StyleType.Selector);
            }
        }

        /// <summary>
        /// Exported images get nothing. Corner radii come from the shape path, or from the first
        /// path in a shape group. Containers without a path use their own radii, and ovals use half
        /// their width on every corner, so a 40-wide oval gets 20.
        /// </summary>
        private void AddProperties(StyleElement newTheme, IDesignFileObject shape)
        {
            if (shape.IsExportedAsImage()) return;
            AddBackgroundColorToStyle(newTheme, shape.GetFillColor(), shape.SharedStyleID);
            AddBorderColorToStyle(newTheme, shape.GetBorderColor(), shape.SharedStyleID);
            AddBorderWidthToStyle(newTheme, shape.GetBorderThickness());
            AddBorderStyleToStyle(newTheme, shape.GetBorderStyle());
            AddShadowsToStyle(newTheme, shape.GetShadows());
            AddGradientToStyle(newTheme, shape.GetGradient(), shape.FrameWidth, shape.FrameHeight);
            AddTransformToStyle(newTheme, shape.Rotation, shape.ScaleX, shape.ScaleY);
            // If its a rectangle/oval then add values based on that
            IDesignFileShapePath path = shape as IDesignFileShapePath;
            if (!(shape is IDesignFileShapePath))
            {
                path = (shape as IDesignFileShapeGroup)?.GetChildren()?.FirstOrDefault() as IDesignFileShapePath;
            }

            if (path == null && shape is IDesignContainer cnt)
            {
                AddBorderRadiusToStyle(newTheme,
                    cnt.GetTopLeftCornerRadius(),
                    cnt.GetTopRightCornerRadius(),
                    cnt.GetBottomRightCornerRadius(),
                    cnt.GetBottomLeftCornerRadius());
            }
            else if (path is IDesignFileRectangle rectangle)
            {
                AddBorderRadiusToStyle(newTheme,
                    rectangle.GetTopLeftCornerRadius(),
                    rectangle.GetTopRightCornerRadius(),
                    rectangle.GetBottomRightCornerRadius(),
                    rectangle.GetBottomLeftCornerRadius());
            }
            else if (path is IDesignFileOval)
            {
                AddBorderRadiusToStyle(newTheme,
                    shape.FrameWidth / 2,
                    shape.FrameWidth / 2,
                    shape.FrameWidth / 2,
                    shape.FrameWidth / 2);
            }

            AddConstraints(newTheme, shape);

            AddFixedPositions(newTheme, shape);
        }

        /// <summary>
        /// Web only, and not for instances, containers or rectangles. A fixed width gives an
        /// important width in PointUnit, and left-right pins give 100%. Height works the same way,
        /// and a fixed height ends the method.
        /// </summary>
        public void AddConstraints(StyleElement newTheme, IDesignFileObject obj)
        {
            Constraints con = ControlFactory.ConvertToConstraints(obj.ResizingConstraint);
            if (con == Constraints.None)
                return;
            if (!ImportForWeb)
                return;
            if (obj is IDesignFileSymbolInstance || obj is IDesignFileContainer || obj is IDesignFileRectangle)
                return;

            var width = LayoutUnit.Round(obj.FrameWidth);
            if ((con & Constraints.FixedWidth) == Constraints.FixedWidth)
            {
                AddWidthToStyle(newTheme, width, MeasureValue.Important);
            }
            else if ((con & (Constraints.ParentLeftLeft | Constraints.ParentRightRight)) == (Constraints.ParentLeftLeft | Constraints.ParentRightRight))
            {
                AddWidthToStyle(newTheme, FIXED_POSITION_OFFSET, MeasureValue.Relative);
            }

            var height = LayoutUnit.Round(obj.FrameHeight);
            if ((con & Constraints.FixedHeight) == Constraints.FixedHeight)
            {
                AddHeightToStyle(newTheme, height, MeasureValue.Important);
                return;
            }
            if ((con & (Constraints.ParentTopTop | Constraints.ParentBottomBottom))
                == (Constraints.ParentTopTop | Constraints.ParentBottomBottom))
            {
                AddHeightToStyle(newTheme, FIXED_POSITION_OFFSET, MeasureValue.Relative);
            }
        }

        /// <summary>
        /// Web only, for fixed objects. Offsets accumulate up to the object just below the page.
        /// Each edge is absolute when pinned and a percentage of that object's size otherwise.
        /// Example: an object at 10,20 sized 50x30 on a 375x667 artboard gives left 10, top 20,
        /// right 315 and bottom 617.
        /// </summary>
        private void AddFixedPositions(StyleElement newTheme, IDesignFileObject obj)
        {
            if (!ImportForWeb || !obj.HasFixedPosition)
            {
                return;
            }

            var ch = obj;
            var par = ch.Parent as IDesignFileObject;
            var (l, t, r, b, w, h) = (0.0, 0.0, 0.0, 0.0, ch.FrameWidth, ch.FrameHeight);
            while (par != null)
            {
                l += ch.FrameX;
                t += ch.FrameY;
                r += par.FrameWidth - (ch.FrameX + ch.FrameWidth);
                b += par.FrameHeight - (ch.FrameY + ch.FrameHeight);

                if (par.Parent is IDesignFilePage)
                {
                    break;
                }

                ch = par;
                par = ch.Parent as IDesignFileObject;
            }

            Constraints con = ControlFactory.ConvertToConstraints(obj.ResizingConstraint);
            LayoutUnit left = (con & Constraints.ParentLeftLeft) == Constraints.ParentLeftLeft ?
                LayoutUnit.Absolute(l) : LayoutUnit.Percentage(par.FrameWidth > 0 ? 100 * l / par.FrameWidth : 0);
            LayoutUnit right = (con & Constraints.ParentRightRight) == Constraints.ParentRightRight ?
                LayoutUnit.Absolute(r) : LayoutUnit.Percentage(par.FrameWidth > 0 ? 100 * r / par.FrameWidth : 0);
            LayoutUnit widthUnit = (con & Constraints.FixedWidth) == Constraints.FixedWidth ?
                LayoutUnit.Absolute(obj.FrameWidth) : null;
            // With two percentages, only the smaller side is kept: unpinned left 2.7% and right
            // 84% keep left. With a fixed width, left is kept when it is absolute, otherwise
            // right.
            if (left.UnitType == UnitType.Percent && right.UnitType == UnitType.Percent)
            {
                if (left.Value <= right.Value)
                    right = null;
                else
                    left = null;
            }
            else if ((con & Constraints.FixedWidth) == Constraints.FixedWidth)
            {
                if (left.UnitType == UnitType.Absolute)
                    right = null;
                else
                    left = null;
            }

            LayoutUnit top = (con & Constraints.ParentTopTop) == Constraints.ParentTopTop ?
                LayoutUnit.Absolute(t) : LayoutUnit.Percentage(par.FrameHeight > 0 ? 100 * t / par.FrameHeight : 0);
            LayoutUnit bottom = (con & Constraints.ParentBottomBottom) == Constraints.ParentBottomBottom ?
                LayoutUnit.Absolute(b) : LayoutUnit.Percentage(par.FrameHeight > 0 ? 100 * b / par.FrameHeight : 0);
            // Instances get a fixed maximum height even without a height constraint.
            LayoutUnit heightUnit = (con & Constraints.FixedHeight) == Constraints.FixedHeight || obj is IDesignFileSymbolInstance ?
                            LayoutUnit.Absolute(obj.FrameHeight) : null;
            if (top.UnitType == UnitType.Percent && bottom.UnitType == UnitType.Percent)
            {
                if (top.Value <= bottom.Value)
                    bottom = null;
                else
                    top = null;
            }
            else if ((con & Constraints.FixedHeight) == Constraints.FixedHeight)
            {
                if (top.UnitType == UnitType.Absolute)
                    bottom = null;
                else
                    top = null;
            }

            newTheme.SetProperty("position", "fixed");
            newTheme.SetProperty("max-height", heightUnit?.ToString(ImportForWeb));
            newTheme.SetProperty("max-width", widthUnit?.ToString(ImportForWeb));
            newTheme.SetProperty("top", top?.ToString(ImportForWeb));
            newTheme.SetProperty("left", left?.ToString(ImportForWeb));
            newTheme.SetProperty("bottom", bottom?.ToString(ImportForWeb));
            newTheme.SetProperty("right", right?.ToString(ImportForWeb));
            // z-index is the object's ZOrder plus 100, so 3 gives 103.
            newTheme.SetProperty("z-index", obj.ZOrder + FIXED_POSITION_OFFSET);
        }
        
        abstract internal void CreateBaseStyles();

        /// <summary>
        /// Prefixes for web input texts. Null here means no auto-created children unless a subclass
        /// supplies some.
        /// </summary>
        protected virtual object[] m_AttributeWebMustHaveChildren
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Static, so it is created and registered once, by the first factory that needs it. Later
        /// factories reuse the object without adding it to their own registry.
        /// </summary>
        private static StyleElement m_GradientImageResetStyle;
        private StyleElement GradientImageResetStyle
        {
            get
            {
                if (m_GradientImageResetStyle == null)
                {
                    m_GradientImageResetStyle = new StyleElement { Name = $"{BaseStyle.ExternalDesignImage}Reset" };
                    AddCustomCss(m_GradientImageResetStyle, "content", "''");
                    AddCustomCss(m_GradientImageResetStyle, "left", "0");
                    AddCustomCss(m_GradientImageResetStyle, "top", "0");
                    AddCustomCss(m_GradientImageResetStyle, "position", "absolute");
                    m_GradientImageResetStyle.ParentName = $"{BaseStyle.ExternalDesignImage}";
                    m_GradientImageResetStyle.Standard = true;
                    AddCompletedThemeAndReturnName(m_GradientImageResetStyle);
                }
                return m_GradientImageResetStyle;
            }
        }
        /// <summary>
        /// Same single static instance pattern as the gradient reset style.
        /// </summary>
        private static StyleElement m_GridRowResetStyle;
        private StyleElement GridRowResetStyle
        {
            get
            {
                if (m_GridRowResetStyle == null)
                {
                    m_GridRowResetStyle = new StyleElement { Name = $"{BaseStyle.ExternalDesignGridRow}Reset" };
                    AddCustomCss(m_GridRowResetStyle, "background-color", "#FFFFFF00 !important");
                    m_GridRowResetStyle.ParentName = $"{BaseStyle.ExternalDesignGridRow}";
                    m_GridRowResetStyle.Standard = true;
                    AddCompletedThemeAndReturnName(m_GridRowResetStyle);
                }
                return m_GridRowResetStyle;
            }
        }

        /// <summary>
        /// Each shadow renders as inset, X, Y, blur, spread and color separated by spaces, with
        /// empty parts dropped; text shadows have no inset or spread. With PointUnit px, a shadow
        /// gives 0px 2px 4px 0px followed by its color.
        /// </summary>
        public string GetShadowString(IList<Shadow> shadows, bool forText = false)
        {
            return string.Join(", ", shadows.Select(sh =>
            {
                string[] shadowVals = new[] { sh.Inner && !forText ? "inset" : string.Empty,
                                                sh.X + PointUnit, sh.Y + PointUnit, sh.Blur + PointUnit,
                                                forText ? string.Empty : sh.Spread + PointUnit, GetColorReference(sh.Color, true)  };

                return string.Join(" ", shadowVals.Where(v => v.Length > 0));
            }));
        }

        /// <summary>
        /// Atan2 receives the X difference first, so the angle is measured from the Y axis.
        /// </summary>
        public static double GetAngleRadians((double X, double Y) p1, (double X, double Y) p2)
        {
            double deltaX = p1.X - p2.X;
            double deltaY = p1.Y - p2.Y;

            return Math.Atan2(deltaX, deltaY);
        }

        public static int GetAngleDegrees((double X, double Y) v1, (double X, double Y) v2)
        {
            // Normalized to 0 to 359, so p1 at 1,0 and p2 at 0,0 give 90.
            return (int)(Math.Round(GetAngleRadians(v1, v2) * 180 / Math.PI + 360, 0) % 360);
        }

        public static double GetDistance((double X, double Y) v1, (double X, double Y) v2)
        {
            return Math.Sqrt(Math.Pow(v1.X - v2.X, 2) + Math.Pow(v1.Y - v2.Y, 2));
        }

        /// <summary>
        /// Builds a CSS gradient function string. It returns null when an elliptical radial
        /// gradient is not axis-aligned or the type is unknown. Points are passed swapped, so for
        /// linear gradients left to right yields 90deg and top to bottom yields 180deg.
        /// </summary>
        public string GetGradientFunctionString(Gradient gradient, double width, double height)
        {
            int angle = GetAngleDegrees((gradient.StartPoint.Y, gradient.StartPoint.X), (gradient.EndPoint.Y, gradient.EndPoint.X));
            int x = LayoutUnit.Round(100 * gradient.StartPoint.X);
            int y = LayoutUnit.Round(100 * gradient.StartPoint.Y);
            // A centered start gives no position clause.
            string pos = x == 50 && y == 50 ? "" : $"at {x}% {y}%";
            var sMin = gradient.Stops.First();
            var sMax = gradient.Stops.Last();
            
            // Non-linear gradients are padded to span 0 to 1: a last stop below 1 gets the first
            // color at 1, and a first stop above 0 gets the last color at 0.
            if (gradient.Type != GradientType.Linear)
            {
                //Add missing stops to the first and last positions
                if (sMax.position < 1)
                    gradient.Stops.Add((sMin.color, 1));
                if (sMin.position > 0)
                    gradient.Stops.Insert(0, (sMax.color, 0));
            }
            else
            {
                angle += 90; 
                angle = (angle + 180) % 360;

                //Adjust to quadrants
                int adjQuad = angle % 90;
                // An angle off a right angle is reduced by 90 minus its remainder, unless that
                // remainder is 45; for example, 120 becomes 60. The stops are then rescaled into
                // the start and end X range.
                if (adjQuad > 0)
                {
                    angle -= adjQuad == 45 ? 0 : 90 - adjQuad;
                    double tMin = gradient.StartPoint.X, tMax = gradient.EndPoint.X;
                    if (tMin > tMax)
                    {
                        double tmp = tMax;
                        tMax = tMin;
                        tMin = tmp;
                    }
                    gradient.Stops = gradient.Stops.Select(stop =>
                    {
                        stop.position = (stop.position - sMin.position) * (tMax - tMin) / (sMax.position - sMin.position) + tMin;
                        return stop;
                    }).ToList();
                }
            }

            // Each stop becomes its color reference and a rounded percentage, so position 0.25
            // gives 25%.
            string sourStr = string.Join(", ", gradient.Stops.Select(stop => $"{GetColorReference(stop.color)} {LayoutUnit.Round(100 * stop.position)}%"));
            switch (gradient.Type)
            {
                case GradientType.Linear:
                    return $"linear-gradient({angle}deg, {sourStr})";
                case GradientType.Radial:
                    gradient.StartPoint.X *= width;
                    gradient.StartPoint.Y *= height;
                    gradient.EndPoint.X *= width;
                    gradient.EndPoint.Y *= height;
                    int x1 = LayoutUnit.Round(GetDistance(gradient.StartPoint, gradient.EndPoint));
                    int x2 = LayoutUnit.Round(x1 * gradient.EllipseLenght);
                    // A circle, or a zero second radius, gives a single radius, for example
                    // radial-gradient(50px at 20% 30%, ...) with PointUnit px. Replace removes the
                    // space left by an empty position.
                    if (x2 == 0 || x1 == x2)
                        return $"radial-gradient({x1}{PointUnit} {pos}, {sourStr})".Replace(" ,", ",");
                    // Ellipses must be within 5 degrees of a right angle, and at 90 or 270 the
                    // radii swap. Radii become percentages of the width at 0 or 180 and of the
                    // height otherwise. Example: width 200, radii 100 and 50, angle 0 give 50%
                    // 25%.
                    int roundA = (int)(Math.Round(angle / 90d) * 90);
                    if (Math.Abs(roundA - angle) > 5)
                        return null;
                    angle = roundA;

                    if (angle % 180 == 90)
                    {
                        var tmp = x2;
                        x2 = x1;
                        x1 = tmp;
                    }
                    double limit = angle % 180 == 0 ? width : height;
                    string adjPos = $"{LayoutUnit.Round(FIXED_POSITION_OFFSET * x1 / limit)}% {LayoutUnit.Round(FIXED_POSITION_OFFSET * x2 / limit)}%";
                    return $"radial-gradient({adjPos} {pos}, {sourStr})".Replace(" ,", ",");
                case GradientType.Angular:
                    return $"conic-gradient(from {angle}deg {pos}, {sourStr})".Replace(" ,", ",");
            }

            return null;
        }
        /// <summary>
        /// Tries the valid form of the name first, then the raw name. validName receives whichever
        /// is registered, or null.
        /// </summary>
        protected bool CheckClassReference(string className, out string validName)
        {
            if (!string.IsNullOrEmpty(className))
            {
                validName = GetValidName(className);
                if (m_ThemeStyles.ContainsKey(validName.ToLower()))
                {
                    return true;
                }
                if (m_ThemeStyles.ContainsKey(className.ToLower()))
                {
                    validName = className;
                    return true;
                }
            }
            validName = null;
            return false;
        }   
    }
}
