/*
 * Turns design-file objects into layout controls such as Text, Button, ComboBox, Grid and Tab, and
 * cleans every control name into an identifier-safe form. The control type is chosen by
 * convention: GetControlByConvention builds word prefixes from an object's name, RunScriptFromName
 * matches them against the rule set's When patterns, and RunScript maps a createcontrol(type)
 * action to a constructor from the GetFunctions table. Captions and images are found by a
 * depth-first walk through containers and symbol masters. At each symbol instance the override
 * values are re-scoped so that GetOverrideValue can find them by a child's id. Button layout
 * compares caption and image frames in the coordinates of their common ancestor, using a tolerance
 * that grows with size. All shared state is static: the character map is filled once at type
 * initialization, and the constructor table is built lazily on first use.
 */
using DesignFileReader.Interfaces;
using DesignToGxml.Models.ElderenModel;
using DesignToGxml.Models.ElderenModel.Utils;
using LayoutEngines;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DesignToGxml.Rules;

namespace DesignFileReader.Visitors.ElderenModel
{
    public class ControlFactory
    {
        /// <summary>
        /// Maps single-character strings to their replacements for ReplaceInvalidCharacters.
        /// Accented letters become plain ASCII, and punctuation and spaces become an underscore.
        /// One entry maps to two characters.
        /// </summary>
        readonly static Hashtable charsMap;
        public readonly static string GxImagePrefix = "9fb193d9-64a4-4d30-b129-ff7c76830f7e-";
        public readonly static string GxStencilPrefix = "624a8b31-36f0-4292-adba-2d270d1e3537-";
        /// <summary>
        /// Table of control constructors keyed by the lowercased type name that RunScript pulls out
        /// of createcontrol(...). It stays null until the first call to GetFunctions.
        /// </summary>
        static Dictionary<string, Func<IDesignFileObject, MasterIdVisitor, Control>> m_functions;
        /// <summary>
        /// Parsed form of an override name, produced by ParseOverrideData. ToString puts the parts
        /// back together in the same order.
        /// </summary>
        internal struct OverrideData
        {
            public string Path, Element, Type;
            public string[] Param;
            public string Value;

            public override string ToString()
            {
                // The "@" and ":" separators are written only when Element or Param is non-empty.
                // For example, Path "A1", Element "", Type "_image" and an empty Param give
                // "A1_image".
                return Path + (Element.Length > 0 ? "@" + Element : string.Empty) + Type + (Param.Length > 0 ? ":" + string.Join("-", Param) : string.Empty);
            }
        }

        /// <summary>
        /// Override-name endings that GetOverrideValue accepts. A name must end with one of these
        /// and also start with the object id plus "_".
        /// </summary>
        static readonly string[] OVERRIDABLE_SUFIXES = { "_stringValue", "_symbolID", "_image"};
        static readonly Regex OVERRIDE_NAME_PATTERN = new Regex(@"(?<path>[^@_]+)(?:@(?<elem>[^_]+))?(?<type>[^:]+)(?::(?<parm>.*))?");

        static ControlFactory()
        {
            // Hashtable.Add throws on a duplicate key. A repeated entry here would make the static
            // constructor fail, and ControlFactory would then be unusable.
            charsMap = new Hashtable();
            charsMap.Add("Á", "A");
            charsMap.Add("É", "E");
            charsMap.Add("Í", "I");
            charsMap.Add("Ó", "O");
            charsMap.Add("Ú", "U");
            charsMap.Add("á", "a");
            charsMap.Add("é", "e");
            charsMap.Add("í", "i");
            charsMap.Add("ó", "o");
            charsMap.Add("ú", "u");

            charsMap.Add("À", "A");
            charsMap.Add("È", "E");
            charsMap.Add("Ì", "I");
            charsMap.Add("Ò", "O");
            charsMap.Add("Ù", "U");
            charsMap.Add("à", "a");
            charsMap.Add("è", "e");
            charsMap.Add("ì", "i");
            charsMap.Add("ò", "o");
            charsMap.Add("ù", "u");

            charsMap.Add("Â", "A");
            charsMap.Add("Ê", "E");
            charsMap.Add("Î", "I");
            charsMap.Add("Ô", "O");
            charsMap.Add("Û", "U");
            charsMap.Add("â", "a");
            charsMap.Add("ê", "e");
            charsMap.Add("î", "i");
            charsMap.Add("ô", "o");
            charsMap.Add("û", "u");

            charsMap.Add("Ä", "A");
            charsMap.Add("Ë", "E");
            charsMap.Add("Ï", "I");
            charsMap.Add("Ö", "O");
            charsMap.Add("Ü", "U");
            charsMap.Add("ä", "a");
            charsMap.Add("ë", "e");
            charsMap.Add("ï", "i");
            charsMap.Add("ö", "o");
            charsMap.Add("ü", "u");

            charsMap.Add("Ñ", "N");
            charsMap.Add("ñ", "n");

            charsMap.Add("Ç", "C");
            charsMap.Add("ç", "c");

            charsMap.Add("Å", "A");
            charsMap.Add("å", "a");

            charsMap.Add("Õ", "O");

            charsMap.Add("ß", "ss");

            charsMap.Add(" ", "_");
            charsMap.Add(".", "_");
            charsMap.Add(",", "_");
            charsMap.Add(";", "_");
            charsMap.Add(":", "_");
            charsMap.Add("-", "_");
            charsMap.Add("{", "_");
            charsMap.Add("}", "_");
            charsMap.Add("[", "_");
            charsMap.Add("]", "_");
            charsMap.Add("(", "_");
            charsMap.Add(")", "_");
            charsMap.Add("$", "_");
            charsMap.Add("%", "_");
            charsMap.Add("@", "_");
            charsMap.Add("#", "_");
            charsMap.Add("=", "_");
            charsMap.Add("º", "_");
            charsMap.Add("ª", "_");
            charsMap.Add("!", "_");
            charsMap.Add("¡", "_");
            charsMap.Add("|", "_");
            charsMap.Add("?", "_");
            charsMap.Add("¿", "_");
            charsMap.Add("`", "_");
            charsMap.Add("´", "_");
            charsMap.Add("^", "_");
            charsMap.Add("¨", "_");
            charsMap.Add("~", "_");
            charsMap.Add("+", "_");
            charsMap.Add("*", "_");
            charsMap.Add(@"\", "_");
            charsMap.Add(@"//", "_");
        }

        public static bool IsValidGXCharacter(string str)
        {
            // The pattern is not anchored, so it tests whether any single ASCII letter, digit or
            // underscore appears. ReplaceInvalidCharacters only passes it one character at a time.
            var regex = new Regex(@"[0-9]|[a-z]|[A-Z]|_");
            return regex.IsMatch(str);
        }

        public static bool IsNumber(string str)
        {
            // Not anchored: this returns true if a digit appears anywhere in str. For example,
            // "a1" returns true.
            var regex = new Regex(@"[0-9]+");
            return regex.IsMatch(str);
        }

        public static bool ShouldSkipContainer(Control control)
        {
            // Grids, tabs and tab pages are the only control types this treats as containers to
            // skip.
            return control is Grid || control is Tab || control is TabPage;
        }

        public static string ReplaceInvalidCharacters(string str, string[] allowed = null)
        {
            // A null allowed list counts as empty, so every character goes through the map and
            // validity check.
            allowed = allowed ?? new string[] { };
            // Trim runs before any check, so leading spaces never become underscores. A null str
            // throws here.
            str = str.Trim();

            //only Gx valid names
            if (Regex.IsMatch(str, @"^\d+"))
            {
                // A name cannot begin with a digit, so a leading digit run gets an "N" prefix. For
                // example, "1 Café-Bar" becomes "N1 Café-Bar" before the character loop.
                str = "N" + str;
            }

            StringBuilder sb = new StringBuilder();
            char[] chars = str.ToCharArray();

            var lastChar = "";

            for (int charIndex = 0; charIndex < chars.Length; charIndex++)
            {
                var currentChar = chars[charIndex].ToString();

                // Characters in the allowed list are kept exactly as they are and skip both the
                // map and the validity check.
                if (!allowed.Contains(currentChar))
                {
                    var mapResponse = charsMap[currentChar];

                    if (mapResponse != null)
                    {

                        // A mapped value can be longer than one character. For example, "ß"
                        // becomes "ss".
                        currentChar = mapResponse.ToString();
                    }
                    else if (!IsValidGXCharacter(currentChar))
                    {
                        // Any character that is not mapped and not ASCII-alphanumeric collapses to
                        // "_". For example, "ø" becomes "_".
                        currentChar = "_";
                    }
                }

                //first has to be a character
                if (charIndex == 0 && currentChar.Equals("_"))
                {
                    // An underscore cannot lead the name, so it becomes "U". For example, "_x"
                    // gives "Ux". After the digit prefix, index 0 is always "N".
                    currentChar = "U";
                }

                // An underscore is appended only when the previous appended character was not also
                // an underscore. Runs therefore collapse, so "a--b" gives "a_b". Tracing "N1
                // Café-Bar" gives "N1_Cafe_Bar". An empty or all-space input returns "".
                if (!currentChar.Equals("_") ||
                    (currentChar.Equals("_") && !lastChar.Equals("_")))
                {
                    sb.Append(currentChar);
                    lastChar = currentChar;
                }

            }

            return sb.ToString();
        }


        /// <summary>
        /// Builds a Text from a design text object. Frame values become absolute layout units, and
        /// the raw resizing constraint is converted with ConvertToConstraints. AutoHeight behaviour
        /// sets AutoGrow and Auto behaviour sets AutoWidth. The stencil provider is copied from the
        /// parent when there is one.
        /// </summary>
        public static Text Create(string name, IDesignFileText obj, Canvas parent)
        {
            var ctrl = new Text(ControlFactory.ReplaceInvalidCharacters(name))
            {
                ID = obj.Id,
                Constraints = ConvertToConstraints(obj.ResizingConstraint),
                Caption = obj.Caption,
                Height = LayoutUnit.Absolute(obj.FrameHeight),
                Width = LayoutUnit.Absolute(obj.FrameWidth),
                X = LayoutUnit.Absolute(obj.FrameX),
                Y = LayoutUnit.Absolute(obj.FrameY),
                ZOrder = obj.ZOrder,
                AutoGrow = obj.TextBehaviour == TextBehaviour.AutoHeight,
                AutoWidth = obj.TextBehaviour == TextBehaviour.Auto,
                Transformation = obj.Transformation,
                StencilProvider = parent?.StencilProvider,
                ThemeClass = obj.ThemeClass
        };
            return ctrl;
        }

        /// <summary>
        /// Copies the paragraph's horizontal and vertical alignment onto the control. A value
        /// outside the listed cases leaves the control's current alignment unchanged.
        /// </summary>
        public static void AddTextAlingmentAsCellAlignment(IDesignFileText text, Text ctrl)
        {
            var vAlign = text.GetParagraphAlign();
            switch (vAlign)
            {
                case ParagraphAlign.Left:
                    ctrl.HorizontalAlignment = HorizontalAlignment.Left;
                    break;
                case ParagraphAlign.Centered:
                    ctrl.HorizontalAlignment = HorizontalAlignment.Centered;
                    break;
                case ParagraphAlign.Right:
                    ctrl.HorizontalAlignment = HorizontalAlignment.Right;
                    break;
                case ParagraphAlign.Justified:
                    ctrl.HorizontalAlignment = HorizontalAlignment.Justified;
                    break;
            }
            var hAlign = text.GetVerticalParagraphAlign();
            switch (hAlign)
            {
                case VerticalParagraphAlign.Top:
                    ctrl.VerticalAlignment = VerticalAlignment.Top;
                    break;
                case VerticalParagraphAlign.Centered:
                    ctrl.VerticalAlignment = VerticalAlignment.Centered;
                    break;
                case VerticalParagraphAlign.Bottom:
                    ctrl.VerticalAlignment = VerticalAlignment.Bottom;
                    break;
            }
        }

        /// <summary>
        /// Infers horizontal cell alignment from pins and margins. A single pin decides directly.
        /// With no pins and no fixed width the result is Centered. Otherwise the left and right
        /// margins are compared, and a missing Margin counts as 0.
        /// </summary>
        public static HorizontalAlignment GetCellHorizontalAlignment(Control ctrl)
        {
            bool pinLeft = AlignUtils.IsPinLeft(ctrl);
            bool pinRight = AlignUtils.IsPinRight(ctrl);
            bool fixedWidth = AlignUtils.IsFixedWidth(ctrl);

            if (pinLeft && !pinRight) return LayoutEngines.HorizontalAlignment.Left;
            if (pinRight && !pinLeft) return LayoutEngines.HorizontalAlignment.Right;
            if (!pinLeft && !pinRight && !fixedWidth) return LayoutEngines.HorizontalAlignment.Centered;
            var left = ctrl.Margin?.Left ?? 0;
            var right = ctrl.Margin?.Right ?? 0;

            // A Text whose two margins are both below its tolerance fills its cell, so it is
            // reported as Justified before the centring test can claim it.
            if (ctrl is Text && left < ctrl.Tolerance && right < ctrl.Tolerance)
            {
                //newly created
                return LayoutEngines.HorizontalAlignment.Justified;
            }


            // Margins within tolerance of each other count as centred. Otherwise the smaller
            // margin wins. For example, with tolerance 1, left 10 and right 11 give Centered,
            // while left 10 and right 30 give Left.
            if (Math.Abs(left - right) <= ctrl.Tolerance) return LayoutEngines.HorizontalAlignment.Centered;

            return left <= right ? LayoutEngines.HorizontalAlignment.Left : LayoutEngines.HorizontalAlignment.Right;
        }

        /// <summary>
        /// Same decision as GetCellHorizontalAlignment, applied to top and bottom pins and margins.
        /// It has no Justified case.
        /// </summary>
        public static VerticalAlignment GetCellVerticalAlignment(Control ctrl)
        {
            bool pinTop = AlignUtils.IsPinTop(ctrl);
            bool pinBottom = AlignUtils.IsPinBottom(ctrl);
            bool fixedHeight = AlignUtils.IsFixedHeight(ctrl);

            if (pinTop && !pinBottom) return LayoutEngines.VerticalAlignment.Top;
            if (pinBottom && !pinTop) return LayoutEngines.VerticalAlignment.Bottom;
            if (!pinTop && !pinBottom && !fixedHeight) return LayoutEngines.VerticalAlignment.Centered;
            var top = ctrl.Margin?.Top ?? 0;
            var bottom = ctrl.Margin?.Bottom ?? 0;
            // For example, with tolerance 1, top 5 and bottom 40 give Top, and top 40 and bottom 5
            // give Bottom.
            if (Math.Abs(top - bottom) <= ctrl.Tolerance) return LayoutEngines.VerticalAlignment.Centered;

            return top <= bottom ? LayoutEngines.VerticalAlignment.Top : LayoutEngines.VerticalAlignment.Bottom;
        }


        /// <summary>
        /// A null rule list returns true. If any rule has an "ignore" action, the check falls
        /// through to true. If no rule ignores, only web output with a rule named "menu" returns
        /// true. An empty list counts as having no ignore, so it returns false.
        /// </summary>
        public static bool IsRenderable(List<RuleDefinition> rules, bool outputForWeb)
        {
            if (rules != null)
            {
                if (rules.All(x => !x.Actions.Any(b => b.Script.Equals("ignore", StringComparison.OrdinalIgnoreCase))))
                {
                    if (outputForWeb) return rules.Any(x => x.Name.Equals("menu", StringComparison.OrdinalIgnoreCase));
                    return false;
                }
            }
            return true;
        }

        public static bool RunScriptFromName(string controlName, IDesignFileObject obj, MasterIdVisitor masterIdVisitor, out Control control, out List<RuleDefinition> appliedRules)
        {
            // The rule set is loaded again by name on every call. The rules are tried in their
            // stored order.
            var rules = RulesReader.GetRules("EldeRenRules-1.0");
            control = null;
            appliedRules = new List<RuleDefinition>();
            if (rules != null)
            {
                foreach (var rule in rules.Rules)
                {
                    // The When pattern is lowercased and matched without regard to case against
                    // the already-lowercased name prefix.
                    var regex = new Regex(rule.When.ToLower(), RegexOptions.IgnoreCase);

                    // Groups.Count counts every group the pattern defines, not only the groups
                    // that matched. So a rule applies only when its When pattern declares at least
                    // one capture group.
                    if (regex.IsMatch(controlName) && regex.Match(controlName).Groups.Count > 1)
                    {
                        appliedRules.Add(rule);
                        foreach (var action in rule.Actions)
                        {
                            // Each action gets the previous action's result, and the last action's
                            // control is the one kept. An "ignore" or unknown action leaves null.
                            control = RunScript(action.Script, obj, masterIdVisitor, control);
                        }
                        if (control != null)
                        {
                            control.Tag = obj;
                        }
                        // Returns true on the first matching rule even when the control is null.
                        // This stops GetControlByConvention from trying longer name prefixes.
                        return true;
                    }
                }
            }
            return false;
        }


        public static Control RunScript(string script, IDesignFileObject obj, MasterIdVisitor masterIdVisitor, Control controlParam)
        {
            // "ignore" is matched after trimming and lowercasing, and it produces no control.
            if (script.Trim().ToLower() == "ignore")
            {
                return null;
            }

            // The script is lowercased before matching, so "CreateControl(ComboBox)" captures
            // "combobox", which matches the lowercase keys of GetFunctions.
            var regex = new Regex(@"createcontrol\((.*)\)");
            if (regex.IsMatch(script.ToLower()))
            {
                var match = regex.Match(script.ToLower());
                if (match.Groups.Count > 1)
                {
                    string controlType = match.Groups[1].Value;
                    Func<IDesignFileObject, MasterIdVisitor, Control> ctorFunc;
                    // A type name that is not in the table falls through and returns null, just as
                    // a script without createcontrol does.
                    if (GetFunctions().TryGetValue(controlType, out ctorFunc))
                    {
                        return ctorFunc(obj, masterIdVisitor);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Builds a Text whose caption is fixed by the caller, for example "Stepper". Geometry and
        /// constraints come straight from the frame. No stencil provider is set.
        /// </summary>
        public static Text CreateControlPlaceHolder(string name, IDesignFileObject obj, string caption, MasterIdVisitor masterIdDictionary)
        {
            var replacedName = ReplaceInvalidCharacters(name);
            var text = new Text(replacedName)
            {
                ID = obj.Id,
                Constraints = ConvertToConstraints(obj.ResizingConstraint),
                Caption = caption,
                Height = LayoutUnit.Absolute(obj.FrameHeight),
                Width = LayoutUnit.Absolute(obj.FrameWidth),
                X = LayoutUnit.Absolute(obj.FrameX),
                Y = LayoutUnit.Absolute(obj.FrameY),
                ZOrder = obj.ZOrder,
                ThemeClass = obj.ThemeClass
            };
            return text;
        }

        public static Button CreateButton(MasterIdVisitor visitor, string name, IDesignFileObject obj)
        {
            return CreateButton(visitor, name, obj, null);
        }

        public static Button CreateButton(MasterIdVisitor visitor, string name, IDesignFileObject obj, IList<IDesignFileOverrideValue> overrideValues)
        {
            // The search covers the object's whole subtree, including symbol masters. Only the
            // first caption and first image found are used.
            var result = SearchForButtonCaptionAndImage(visitor, obj, overrideValues);
            var caption = result.captionValue;
            var image = result.imageValue;
            var imagePosition = result.imagePosition;
            // An object with neither a caption nor an image is not turned into a button. The
            // caller gets null.
            if (string.IsNullOrEmpty(caption) && string.IsNullOrEmpty(image))
            {
                // Text without data, will not interpret as a button
                return null;
            }

            var button = new Button(ReplaceInvalidCharacters(name)).InitializeFrom(obj) as Button;
            button.Caption = caption;
            button.Image = image;
            button.ImagePosition = imagePosition;
            return button;
        }
        public static Text CreateControlDataWithType(string name, IDesignFileObject obj, string type, MasterIdVisitor masterIdDictionary, IStencilProvider provider)
        {
            // ControlType is a free string such as "Switch" or "SearchBox". The provider can be
            // null, which is what the GetFunctions entries pass.
            var ctrl = new Text(ReplaceInvalidCharacters(name)).InitializeFrom(obj) as Text;
            ctrl.ControlType = type;
            ctrl.StencilProvider = provider;
            return ctrl;
        }

        public static Control CreateCheckBox(string name, IDesignFileObject obj, MasterIdVisitor masterIdDictionary)
        {
            return new CheckBox(ReplaceInvalidCharacters(name)).InitializeFrom(obj);
        }

        public static ComboBox CreateComboBox(string name, IDesignFileObject obj, MasterIdVisitor masterIdDictionary)
        {
            // For a symbol instance whose master is known, the combo box is built from the
            // master's content. It is then re-initialized from the instance, so the instance's own
            // frame data is applied last.
            if (obj is IDesignFileSymbolInstance instance)
            {
                var symbol = masterIdDictionary.GetContainer(instance.SymbolID);
                if (symbol != null)
                {
                    return CreateComboBox(name, symbol, masterIdDictionary).InitializeFrom(obj) as ComboBox;
                }
            }
            var retVal = new ComboBox(ReplaceInvalidCharacters(name)).InitializeFrom(obj) as ComboBox;

            var grid = obj as IDesignFileContainer;
            if (grid != null)
            {
                // Only the first direct text child becomes an item. That text also sets the
                // control's alignment.
                var text = grid.GetChildren().OfType<IDesignFileText>().FirstOrDefault();
                if (text != null)
                {
                    retVal.Items[text.Id] = text.Caption;
                    AddTextAlingmentAsCellAlignment(text, retVal);
                }
            }
            return retVal;
        }

        public static RadioButton CreateRadioButton(string name, IDesignFileObject obj, MasterIdVisitor masterIdDictionary)
        {
            if (obj is IDesignFileSymbolInstance instance)
            {
                var symbol = masterIdDictionary.GetContainer(instance.SymbolID);
                if (symbol != null)
                {
                    return CreateRadioButton(name, symbol, masterIdDictionary).InitializeFrom(obj) as RadioButton;
                }
            }
            var retVal = new RadioButton(ReplaceInvalidCharacters(name)).InitializeFrom(obj) as RadioButton;
            if (obj is IDesignFileContainer grid)
            {
                // Captions are collected from the texts inside each child container, one level
                // down, not from direct text children. The enumeration is lazy and is walked
                // twice, once for items and once for the first text.
                IEnumerable<IDesignFileText> texts = grid.GetChildren().OfType<IDesignFileContainer>().Select(x => x.GetChildren().OfType<IDesignFileText>()).SelectMany(x => x);
                foreach (var text in texts)
                {
                    // Items are keyed by text id, with the caption as the value.
                    retVal.Items[text.Id] = text.Caption;
                }

                var firstText = texts.FirstOrDefault();
                if (firstText != null)
                {
                    AddTextAlingmentAsCellAlignment(firstText, retVal);
                }
            }
            return retVal;
        }

        public static Slider CreateSlider(string name, IDesignFileObject obj, MasterIdVisitor masterIdDictionary)
        {
            return new Slider(ReplaceInvalidCharacters(name)).InitializeFrom(obj) as Slider;
        }

        public static Wheel CreateWheel(string name, IDesignFileObject obj, MasterIdVisitor masterIdDictionary)
        {
            return new Wheel(ReplaceInvalidCharacters(name)).InitializeFrom(obj) as Wheel;
        }

        public static Canvas Create(string name, IDesignFileObject obj, Canvas parent)
        {
            // Unlike the Text overload, this uses InitializeFrom for geometry. It then inherits
            // the parent's stencil provider and the container's wrap mode.
            var ctrl = new Canvas(ReplaceInvalidCharacters(name)).InitializeFrom(obj) as Canvas;
            ctrl.StencilProvider = parent?.StencilProvider;

            if (obj is IDesignFileContainer panel)
            {
                ctrl.FlexWrap = panel.WrapMode;
            }
            return ctrl;
        }

        internal static GxImage CreatePlaceHolder(string name, IDesignFileObject obj, Canvas parent)
        {
            var ctrl = new GxImage(ReplaceInvalidCharacters(name)).InitializeFrom(obj) as GxImage;
            // The image reference is the raw name, not the cleaned control name. The stretch flags
            // are added on top of the converted constraints.
            ctrl.Image = name;
            ctrl.Constraints = ConvertToConstraints(obj.ResizingConstraint) | Constraints.HStretch | Constraints.VStretch;
            return ctrl;
        }

        internal static GxImage Create(string name, IDesignFileBitmap obj, Canvas parent)
        {
            return CreateImage(name, obj, obj.ImageRef);
        }

        internal static GxImage CreateImage(string name, IDesignFileObject obj)
        {
            // The object's own name serves as the image reference.
            return CreateImage(name, obj, obj.Name);
        }
        internal static GxImage CreateImage(string name, IDesignFileObject obj, string imageRef)
        {
            var ctrl = new GxImage(ReplaceInvalidCharacters(name)).InitializeFrom(obj) as GxImage;
            ctrl.Image = imageRef;
            ctrl.Tag = obj;
            return ctrl;
        }

        internal static bool IsGrid(IDesignFileObject obj)
        {
            var retVal = obj as IDesignFileGroup;
            // A group counts as a grid only when it has at least one child. Other object types and
            // empty groups are not grids.
            return retVal != null && retVal.GetChildren().Count > 0;
        }

        internal static Grid CreateGrid(string name, IDesignFileObject obj, MasterIdVisitor visitor)
        {
            if (IsGrid(obj))
            {
                var grid = new Grid(ControlFactory.ReplaceInvalidCharacters(name)).InitializeFrom(obj) as Grid;

                // Direction keywords are read from the cleaned, lowercased name. "vertical" is
                // checked after "horizontal", so a name containing both ends up not horizontal.
                // "inverse" is independent of direction.
                var gridName = grid.Name.ToLower();
                if (gridName.Contains("horizontal"))
                {
                    grid.IsHorizontal = true;
                }
                if (gridName.Contains("vertical"))
                {
                    grid.IsHorizontal = false;
                }
                if (gridName.Contains("inverse"))
                {
                    grid.IsInverse = true;
                }


                // A grid with no constraints at all defaults to PinLeft.
                if (grid.Constraints == 0)
                {
                    grid.Constraints = Constraints.PinLeft;
                }

                if (obj is IDesignFileGroup panel)
                {
                    grid.FlexWrap = panel.WrapMode;
                }
                return grid;
            }
            return null;
        }

        /// <summary>
        /// A tab needs exactly two children ordered by height. The shorter one must be a container
        /// or a symbol instance, and the taller one must be a container. GetTabElements relies on
        /// the same ordering.
        /// </summary>
        internal static bool IsTab(IDesignFileObject obj)
        {
            var group = obj as IDesignFileContainer;
            if (group != null)
            {
                var l = group.GetChildren().OrderBy(x => x.FrameHeight).ToList();
                if (l.Count == 2)
                {
                    if (l[0] is IDesignFileContainer || l[0] is IDesignFileSymbolInstance)
                    {
                        if (l[1] is IDesignFileContainer)
                        {
                            return true;
                        }
                    }
                }

            }
            return false;
        }

        internal static Tab CreateTab(string name, IDesignFileObject obj, MasterIdVisitor visitor)
        {
            if (IsTab(obj))
            {
                var tab = new Tab(ReplaceInvalidCharacters(name)).InitializeFrom(obj) as Tab;
                return tab;
            }
            return null;
        }

        internal static TabPage CreateTabPage(string name, IDesignFileObject obj, Canvas parent)
        {
            if (obj is IDesignFileGroup)
            {
                // The name is passed as given, without ReplaceInvalidCharacters.
                var tabPage = new TabPage(name).InitializeFrom(obj) as TabPage;
                return tabPage;
            }
            return null;
        }

        internal static ContentHolder CreateContentHolder(string name, IDesignFileObject obj, MasterIdVisitor visitor)
        {
            if (obj is IDesignFileGroup)
            {
                // The name is not cleaned here either. Alignment is forced to top-left whatever
                // the frame says.
                var contentHolder = new ContentHolder(name).InitializeFrom(obj) as ContentHolder;
                contentHolder.HorizontalAlignment = LayoutEngines.HorizontalAlignment.Left;
                contentHolder.VerticalAlignment = LayoutEngines.VerticalAlignment.Top;
                return contentHolder;
            }
            return null;
        }

        public static Constraints ConvertToConstraints(int constraints)
        {
            // Adds 192 to the raw value, truncates to a byte and inverts the bits. For example, 0
            // gives ~192 = 63, 45 gives ~237 = 18, and 63 gives ~255 = 0. Inputs of 64 or more
            // wrap when cast to byte.
            return (Constraints)(byte)(~(byte)(constraints + 64 + 128));
        }

        public static int ConvertFromConstraints(Constraints constraints)
        {
            // Inverse of ConvertToConstraints for raw values 0 to 63. For example, 18 gives ~18 =
            // 237, and 237 − 192 = 45.
            return ((byte)(~(byte)constraints) - 64 - 128);
        }

        public static Dictionary<string, Func<IDesignFileObject, MasterIdVisitor, Control>> GetFunctions()
        {
            // Built on first use and reused afterwards. Each entry passes the object's own name as
            // the control name.
            if (m_functions == null)
            {
                m_functions = new Dictionary<string, Func<IDesignFileObject, MasterIdVisitor, Control>>
                                {
                                    { "switch", (x, p) => { return CreateControlDataWithType(x.Name, x, "Switch", p, null); } },
                                    { "checkbox", (x, p) => { return CreateCheckBox(x.Name, x, p); } },
                                    { "stepper", (x, p) => { return CreateControlPlaceHolder(x.Name, x, "Stepper", p); } },
                                    { "button", (x, p) => { return CreateButton(p, x.Name, x); } },
                                    { "slider", (x, p) => { return CreateSlider(x.Name, x, p); } },
                                    { "searchbox", (x, p) => { return CreateControlDataWithType(x.Name, x, "SearchBox", p, null); } },
                                    { "wheel", (x, p) => { return CreateWheel(x.Name, x, p); } },
                                    { "navigationbar", (x, p) => { return CreateNavigationBar(x.Name, x, p); } },
                                    { "combobox", (x, p) => { return CreateComboBox(x.Name, x, p); } },
                                    { "radiobutton", (x, p) => { return CreateRadioButton(x.Name, x, p); } },
                                    { "grid", (x, p) => { return CreateGrid(x.Name, x, p); } },
                                    { "tabs", (x, p) => { return CreateTab(x.Name, x, p); } },
                                    { "contentholder", (x, p) => { return CreateContentHolder(x.Name, x, p); } },
                                };
            }
            return m_functions;
        }

        private static Control CreateNavigationBar(string name, IDesignFileObject x, MasterIdVisitor p)
        {
            // The navigation bar always spans 100% of the width and takes its height from the
            // frame. The name is not applied.
            return new NavigationBar()
            {
                Width = LayoutUnit.Percentage(100),
                Height = LayoutUnit.Absolute(x.FrameHeight)
            };
        }

        public static bool GetControlByConvention(IDesignFileObject obj, MasterIdVisitor masterIdDictionary, out Control control, out List<RuleDefinition> appliedRules)
        {
            // For a symbol instance the master's name comes first, separated by "/". If the master
            // is unknown, the null name gives "/" plus the object name, and the empty segment is
            // dropped by the split.
            var componentName = obj?.Name ?? string.Empty;
            if (obj is IDesignFileSymbolInstance s)
            {
                componentName = masterIdDictionary.GetContainer(s.SymbolID)?.Name + "/" + obj.Name;
            }
            var names = componentName.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            control = null;
            appliedRules = new List<RuleDefinition>();
            foreach (var name in names)
            {
                string concat = "";
                // Tries growing lowercase word prefixes inside each "/" segment. For example,
                // "Buttons/Primary Large" tries "buttons", then "primary", then "primary large".
                // The first prefix that matches a rule wins.
                foreach (var nameSplitted in name.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    concat += (!string.IsNullOrEmpty(concat) ? " " : "") + nameSplitted.ToLower();
                    if (ControlFactory.RunScriptFromName(concat, obj, masterIdDictionary, out control, out appliedRules))
                    {
                        return true;
                    }
                }
            }
            // When no prefix matches, control is null and appliedRules holds the empty list from
            // the last attempt.
            return false;
        }

        public static string SearchForCaption(MasterIdVisitor visitor, IDesignFileObject obj, IList<IDesignFileOverrideValue> overrideValues)
        {
            var captions = SearchForCaptions(visitor, obj, overrideValues);
            if (captions.Count > 0)
                return captions.First().Key;
            else
                return string.Empty;
        }

        public static List<KeyValuePair<string, IDesignFileText>> SearchForCaptions(MasterIdVisitor visitor, IDesignFileObject obj, IList<IDesignFileOverrideValue> overrideValues)
        {
            var retCaptions = new List<KeyValuePair<string, IDesignFileText>>();
            SearchForCaptionsAndImages(visitor, obj, overrideValues, retCaptions, null);
            return retCaptions;
        }

        public static List<KeyValuePair<string, IDesignFileObject>> SearchForImages(MasterIdVisitor visitor, IDesignFileObject obj, IList<IDesignFileOverrideValue> overrideValues)
        {
            var retImages = new List<KeyValuePair<string, IDesignFileObject>>();
            SearchForCaptionsAndImages(visitor, obj, overrideValues, null, retImages);
            return retImages;
        }

        internal static void SearchForCaptionsAndImages(MasterIdVisitor visitor,
                                                        IDesignFileObject obj,
                                                        IList<IDesignFileOverrideValue> overrideValues,
                                                        List<KeyValuePair<string, IDesignFileText>> retCaptions,
                                                        List<KeyValuePair<string, IDesignFileObject>> retImages)
        {
            // Walks the tree depth-first. A null list turns off collecting that kind of result.
            // The branch order matters: with captions turned off, a text object can still be taken
            // as an exported image or a bitmap.
            if (obj == null) return;
            if (retCaptions != null && obj is IDesignFileText text)
            {
                // An override for the text's id replaces its own caption.
                var captionValue = GetOverrideValue(overrideValues, text.Id) ?? text.Caption;

                retCaptions.Add(new KeyValuePair<string, IDesignFileText>(captionValue, text));
            }
            else if (retImages != null && obj.IsExportedAsImage())
            {
                var imageValue = GetOverrideValue(overrideValues, obj.Id) ?? obj.Name;
                // If the image name matches a master, the master's inner control name replaces it.
                var master = visitor.GetMaster(imageValue)?.InnerControl;
                if (master != null)
                {
                    imageValue = master.Name;
                }

                retImages.Add(new KeyValuePair<string, IDesignFileObject>(imageValue, obj));
            }
            else  if (retImages != null && obj is IDesignFileBitmap image)
            {
                var imageValue = GetOverrideValue(overrideValues, obj.Id) ?? image.ImageRef ?? obj.Name;
                // For a bitmap, the override is tried first, then ImageRef, then the object name.
                // The result is cleaned with GxImage.CleanImage.
                retImages.Add(new KeyValuePair<string, IDesignFileObject>(GxImage.CleanImage(imageValue), obj));
            }
            else if (obj is IDesignFileSymbolInstance instance)
            {
                // An override can swap the symbol, so the master is looked up by the overridden id
                // when one exists.
                var symbolMasterID = GetOverrideValue(overrideValues, instance.Id) ?? instance.SymbolID;

                var symbolMaster = visitor.GetContainer(symbolMasterID);
                // Overrides are re-scoped to this instance before anything inside the master is
                // searched.
                overrideValues = ResolveOverrideValues(overrideValues, instance, symbolMaster);

                // A master exported as an image gives one image entry, paired with the instance
                // rather than the master. Otherwise the search goes into the master's content.
                if (retImages != null && symbolMaster != null && symbolMaster.IsExportedAsImage())
                {
                    var imageValue = GetOverrideValue(overrideValues, symbolMaster.Id) ?? symbolMaster.Name;

                    retImages.Add(new KeyValuePair<string, IDesignFileObject>(imageValue, instance));
                }
                else
                {
                    SearchForCaptionsAndImages(visitor, symbolMaster, overrideValues, retCaptions, retImages);
                }
            }
            else if (obj is IDesignFileContainer container)
            {
                foreach (var child in container.GetChildren())
                {
                    // Setting Parent on each child is what later lets
                    // GetPositionRelativeToCommonAncestor climb from a caption or image up to the
                    // shared container.
                    child.Parent = container;
                    SearchForCaptionsAndImages(visitor, child, overrideValues, retCaptions, retImages);
                }
            }
        }

        public static string GetOverrideValue(IList<IDesignFileOverrideValue> overrideValues, string key)
        {
            if (overrideValues == null)
            {
                return null;
            }

            // Takes the first override whose name starts with key plus "_" and ends with an
            // allowed suffix. For example, with key "A1", "A1_stringValue" matches but
            // "A1/B2_stringValue" does not. A null list returns null.
            var _override = overrideValues.FirstOrDefault(x => IsTextOverride(x, key));
            string value = _override?.Value;
            return value;
        }

        private static bool IsTextOverride(IDesignFileOverrideValue ov, string key)
        {
            return ov?.OverrideName?.StartsWith(key + "_") == true && OVERRIDABLE_SUFIXES.Any(type => ov.OverrideName.EndsWith(type));
        }

        public static IList<IDesignFileOverrideValue> ResolveOverrideValues(IList<IDesignFileOverrideValue> parentOverrideValues, IDesignFileSymbolInstance symbolInstance, IDesignFileSymbolMaster symbolMaster)
        {
            var resolvedOverrides = new List<IDesignFileOverrideValue>();
            if (parentOverrideValues != null && parentOverrideValues.Count > 0)
            {
                // Parent-level overrides that target this instance's descendants are rewritten by
                // removing the "instanceId/" prefix. For example, "I7/T3_stringValue" becomes
                // "T3_stringValue".
                var prefix = symbolInstance.Id + "/";
                foreach (var item in parentOverrideValues)
                {
                    var overrideData = new OverrideValue() { Value = item.Value };
                    if (item.OverrideName.StartsWith(prefix))
                    {
                        // Only the name is rewritten. The value is copied into a new
                        // OverrideValue, so the caller's list is not changed.
                        overrideData.OverrideName = item.OverrideName.Substring(prefix.Length);
                    }
                    else if (item.Value.Length == 0 && item.OverrideName.Equals(symbolInstance.Id + "_symbolID") && symbolMaster != null)
                    {
                        // Fix swaped symbols, when there is no master, all children will be removed
                        overrideData.OverrideName = item.OverrideName.Replace(symbolInstance.Id, symbolMaster.Id);
                    }
                    else
                    {
                        continue;
                    }
                    resolvedOverrides.Add(overrideData);
                }
            }

            var ovs = symbolInstance.GetOverridesValues();
            if (ovs != null && ovs.Count > 0)
            {
                // The instance's own overrides are appended after the re-scoped parent ones.
                // Because GetOverrideValue takes the first match, a parent override wins over the
                // instance's own override for the same key.
                resolvedOverrides.AddRange(ovs);
            }
            return resolvedOverrides;
        }

        internal static (string captionValue, IDesignFileText captionText, string imageValue, IDesignFileObject imageObj, ImagePosition imagePosition) SearchForButtonCaptionAndImage(
            MasterIdVisitor visitor,
            IDesignFileObject obj,
            IList<IDesignFileOverrideValue> overrideValues)
        {
            var captions = new List<KeyValuePair<string, IDesignFileText>>();
            var images = new List<KeyValuePair<string, IDesignFileObject>>();

            SearchForCaptionsAndImages(visitor, obj, overrideValues, captions, images);
            var captionValue = "";
            IDesignFileText captionObj = null;
            if (captions.Any())
            {
                var firstcaption = captions.First();
                captionValue = firstcaption.Key;
                captionObj = firstcaption.Value;
            }

            var imageValue = "";
            IDesignFileObject imageObj = null;
            if (images.Any())
            {
                var firstImage = images.First();
                imageValue = firstImage.Key;
                imageObj = firstImage.Value;
            }

            if (string.IsNullOrWhiteSpace(captionValue))
            {
                // With no caption, the image is reported as Behind. If the image is also empty,
                // CreateButton discards the result.
                return (captionValue, captionObj, imageValue, imageObj, ImagePosition.Behind);
            }

            if (string.IsNullOrWhiteSpace(imageValue))
            {
                // With a caption but no image, After is returned and no geometry is compared.
                return (captionValue, captionObj, imageValue, imageObj, ImagePosition.After);
            }

            // test if image is inside text and test where
            var positions = GetPositionRelativeToCommonAncestor(captionObj, imageObj);
            var p1X = positions.Item1.Item1;
            var p1Y = positions.Item1.Item2;
            var p2X = positions.Item2.Item1;
            var p2Y = positions.Item2.Item2;

            // The tolerance depends on the size of the whole button object, not on the caption or
            // the image.
            var tolerance = GetTolerance(obj);

            var imagePos = ImagePosition.Behind;
            // An image that ends left of the caption's start, within tolerance, is Before. One
            // that starts after the caption's end is After. For example, with tolerance 1, caption
            // X 10 and image X 0, width 8: 8 ≤ 11 gives Before.
            if (p2X + imageObj.FrameWidth <= p1X + tolerance)
            {
                imagePos = ImagePosition.Before;
            }
            else if (p1X + captionObj.FrameWidth <= p2X + tolerance)
            {
                imagePos = ImagePosition.After;
            }

            // Vertical separation gives Above or Below only when the horizontal spans overlap. If
            // the image is also to the side, which is a diagonal placement, the result falls back
            // to Behind.
            if (p2Y + imageObj.FrameHeight <= p1Y + tolerance)
            {
                if (imagePos != ImagePosition.Behind)
                {
                    imagePos = ImagePosition.Behind;
                }
                else
                {
                    imagePos = ImagePosition.Above;
                }
            }
            else if (p1Y + captionObj.FrameHeight <= p2Y + tolerance)
            {
                if (imagePos != ImagePosition.Behind)
                {
                    imagePos = ImagePosition.Behind;
                }
                else
                {
                    imagePos = ImagePosition.Below;
                }
            }
            return (captionValue, captionObj, imageValue, imageObj, imagePos);
        }

        public static Tuple<Tuple<double, double>, Tuple<double, double>> GetPositionRelativeToCommonAncestor(IDesignFileObject first, IDesignFileObject second)
        {
            // Each map records, for every ancestor reached so far, the offset of the starting
            // object in that ancestor's coordinates. The starting object itself is at (0,0).
            var firstAbsolutes = new Dictionary<string, Tuple<double, double>>();
            var secondAbsolutes = new Dictionary<string, Tuple<double, double>>();
            firstAbsolutes[first.Id] = new Tuple<double, double>(0, 0);
            secondAbsolutes[second.Id] = new Tuple<double, double>(0, 0);

            double firstX = 0, firstY = 0, secondX, secondY;
            secondY = secondX = firstY = firstX = 0;

            // Climbs both chains one level at a time and adds each frame offset. It stops when
            // either side reaches an ancestor the other side has already recorded. For example,
            // caption (5,3) and image (20,4) under the same group G return ((5,3),(20,4)).
            while (first.Parent != null || second.Parent != null)
            {
                var p1 = first.Parent as IDesignFileObject;
                var p2 = second.Parent as IDesignFileObject;

                if (first.Parent != null)
                {
                    firstX += first.FrameX;
                    firstY += first.FrameY;

                    // Matching by id against the other chain also covers the case where one object
                    // is the other's ancestor, because of the (0,0) entries.
                    if (secondAbsolutes.TryGetValue(p1.Id, out var pos))
                    {
                        return new Tuple<Tuple<double, double>, Tuple<double, double>>(new Tuple<double, double>(firstX, firstY), pos);
                    }
                    firstAbsolutes[p1.Id] = new Tuple<double, double>(firstX, firstY);
                    first = p1;
                }
                if (second.Parent != null)
                {
                    secondX += second.FrameX;
                    secondY += second.FrameY;
                    if (firstAbsolutes.TryGetValue(p2.Id, out var pos))
                    {
                        return new Tuple<Tuple<double, double>, Tuple<double, double>>(pos, new Tuple<double, double>(secondX, secondY));
                    }
                    secondAbsolutes[p2.Id] = new Tuple<double, double>(secondX, secondY);
                    second = p2;
                }
            }

            // When no common ancestor is found, both roots' own frame positions are returned.
            return new Tuple<Tuple<double, double>, Tuple<double, double>>(new Tuple<double, double>(first.FrameX, first.FrameY), new Tuple<double, double>(second.FrameX, second.FrameY));
        }

        public static (IDesignFileContainer imageElement, IDesignFileContainer textElement, IList<IDesignFileOverrideValue> overrides) GetTabElements(IDesignFileContainer page, IStencilProvider stencilProvider)
        {
            IDesignFileContainer img = null;
            IDesignFileContainer txt = null;
            IList<IDesignFileOverrideValue> overrides = null;
            // Uses the same height ordering as IsTab. The shorter child is the image element and
            // the taller child is the text element. Unless there are exactly two children, all
            // three results are null.
            var ctrls = page.GetChildren().OrderBy(x => x.FrameHeight).ToList();
            if (ctrls.Count == 2)
            {
                IDesignFileObject imgTab = ctrls.First();
                if (imgTab is IDesignFileSymbolInstance s)
                {
                    overrides = s.GetOverridesValues();
                    // A symbol-instance image element is replaced by its stencil object, and its
                    // overrides are returned for the caller to apply.
                    imgTab = stencilProvider.GetStencilDesignFileObject(s.SymbolID);
                }
                img = imgTab as IDesignFileContainer;
                txt = ctrls.Last() as IDesignFileContainer;
            }
            return (img, txt, overrides);
        }

        public static int GetTolerance(IDesignFileObject obj)
        {
            // The area is measured in frame units. For example, 200×100 = 20000 gives 1, 400×300 =
            // 120000 gives 2, and 1000×600 = 600000 gives 4.
            double area = obj.FrameWidth * obj.FrameHeight;
            if (area < 50000)
            {
                return 1;
            }
            else if (area < 500000)
            {
                return 2;
            }
            return 4;
        }

        internal static void FixOutsideBounds(ref Control control)
        {
            if (control is Canvas ctrl)
            {
                var parent = control.Parent as Canvas;
                if (parent == null) return;
                // Only canvases inside a canvas are adjusted. Grids, and anything directly inside
                // a grid, are left alone.
                if (ctrl is Grid || ctrl.Parent is Grid) return;

                // Only absolute units are compared. A control more than 4 units wider than its
                // parent is cut to the parent width minus its X. For example, a parent of 300 with
                // X 10 and W 320 gives 20 > 4, so W becomes 290.
                if (ctrl.X.UnitType == UnitType.Absolute && ctrl.Width.UnitType == UnitType.Absolute && parent.Width.UnitType == UnitType.Absolute && ((ctrl.Width.Value - parent.Width.Value) > 4))
                {
                    // fix controls that overlaps outside of the parent horizontally
                    ctrl.Width.Value = parent.Width.Value - ctrl.X.Value;
                }

                // Same rule vertically: the height is cut to the parent height minus Y when it
                // exceeds the parent by more than 4.
                if (ctrl.Y.UnitType == UnitType.Absolute && ctrl.Height.UnitType == UnitType.Absolute && parent.Height.UnitType == UnitType.Absolute && ((ctrl.Height.Value - parent.Height.Value) > 4))
                {
                    // fix controls that overlaps outside of the parent vertically
                    ctrl.Height.Value = parent.Height.Value - ctrl.Y.Value;
                }

            }
        }

        public static string QualifyName(string name, string module)
        {
            // Prefixes the module unless the module is null or the name already starts with it.
            // Every "Root Module." is then removed. For example, ("Home", "Root Module") gives
            // "Root Module.Home", which gives "Home".
            return ((module == null || name.StartsWith(module)) ? name : $"{module}.{name}").Replace("Root Module.", "");
        }

        internal static OverrideData ParseOverrideData(IDesignFileOverrideValue ov)
        {
            // A name that does not match leaves every group empty. That gives empty strings and an
            // empty Param array, and a null value becomes "".
            var m = OVERRIDE_NAME_PATTERN.Match(ov.OverrideName);
            return new OverrideData
            {
                Path = m.Groups["path"].Value,
                Element = m.Groups["elem"].Value,
                Type = m.Groups["type"].Value,
                Param = m.Groups["parm"].Value.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries),
                Value = ov.Value ?? "",
            };
        }
    }

}
