/*
 * Renders a design text element as a GXml fragment, either a read-only caption or a data attribute
 * bound to a variable. ToGxml first checks whether alignment requires wrapping the element in a
 * table. If not, it builds a map of GXml attributes, applies any overrides for this control's ID,
 * and writes either a textblock element or a data element. The static helpers used along the way
 * infer a variable type, escape quotes and line breaks, add quoting and apply text
 * transformations. UpdateFormatCaption is a separate, run-once pass that turns inline style
 * attributes in the caption into theme classes.
 */
using DesignFileReader.Interfaces;
using DesignToGxml.Models;
using DesignToGxml.Models.ElderenModel.Utils;
using DesignToGxml.StencilGenerator;
using EldeRen.DesignOps.SketchModel.StencilGenerator;
using LayoutEngines;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace DesignFileReader.Visitors.ElderenModel
{
    public class Text : Control
    {
        /// <summary>
        /// Matches opening or closing b, i, u and s tags, and span tags with any attributes,
        /// ignoring case; matching strips formatting before type inference and tells whether a
        /// value holds HTML.
        /// </summary>
        internal static Regex FormatPattern = new Regex(@"<\/?(b|i|u|s|span.*?)>", RegexOptions.Compiled | RegexOptions.IgnoreCase);

        /// <summary>
        /// The type names that GetType can return; one of them is written to the "type" attribute
        /// of data elements.
        /// </summary>
        internal static class VariableType
        {
            public const string NUMERIC = "NUMERIC";
            public const string VARCHAR = "VARCHAR";
            public const string LONGVARCHAR = "LONGVARCHAR";
        }

        public string Caption
        {
            get;
            set;
        }

        public string ControlType
        {
            get;
            set;
        }

        public Text(string name)
        {
            Name = name;

            // Names for which IsStatic is true get the text block theme class and render as
            // textblocks; the rest get the attribute class and render as data elements.
            this.ThemeClass = IsStatic(name) ? $"{BaseStyle.ExternalDesignTextBlock}" : $"{BaseStyle.ExternalDesignAttribute}";
        }

        public bool AutoGrow { get; set; }

        public bool AutoWidth { get; set; }

        public Interfaces.TextTransformation Transformation { get; set; }

        /// <summary>
        /// When no alignment has been set, the control defaults to left and top alignment.
        /// </summary>
        public override LayoutEngines.HorizontalAlignment HorizontalAlignment { get => this.m_HorizontalAlignment ?? LayoutEngines.HorizontalAlignment.HorizontalAlignment_Left; }
        public override LayoutEngines.VerticalAlignment VerticalAlignment { get => this.m_VerticalAlignment ?? LayoutEngines.VerticalAlignment.VerticalAlignment_Top; }

        public override string ToGxml(bool outputForWeb)
        {
            return ToGxml(outputForWeb, null);
        }

        /// <summary>
        /// Infers a variable type from a caption once format tags are removed. A leading zero on
        /// more than one character keeps the text ("007" gives VARCHAR). An integer strictly
        /// between -10000 and 10000 gives NUMERIC ("&lt;b&gt;42&lt;/b&gt;" gives NUMERIC). Longer
        /// text gives LONGVARCHAR only above 40 characters. For example, "12345" parses but is out
        /// of range, so it falls through to VARCHAR. Null, empty and "0" give VARCHAR, VARCHAR and
        /// NUMERIC.
        /// </summary>
        internal static string GetType(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                //gets field type, NUMERIC or VARCHAR
                value = FormatPattern.Replace(value, string.Empty);
                if (value.Length > 1 && value.StartsWith("0"))
                {
                    return VariableType.VARCHAR;
                }
                if (int.TryParse(value, out int integerResult) && integerResult < 10000 && integerResult > -10000)
                {
                    return VariableType.NUMERIC;
                }
                if (value.Length > 40)
                {
                    return VariableType.LONGVARCHAR;
                }
            }
            return VariableType.VARCHAR;
        }

        public override string ToGxml(bool outputForWeb, Dictionary<string, object> overrides)
        {
            // CreatingMargins is set while the wrapping table renders, so a later call on this
            // control skips this branch and does not wrap it again.
            if (!CreatingMargins)
            {
                if (AlignUtils.NeedTable(this))
                {
                    var table = AlignUtils.WrapInTable(this, Parent, Name);
                    try
                    {
                        CreatingMargins = true;
                        return table.ToGxml(outputForWeb, overrides);
                    }
                    finally
                    {
                        CreatingMargins = false;
                        // After the table has rendered, its alignment is copied back, so the
                        // control reports the alignment the table resolved.
                        HorizontalAlignment = table.HorizontalAlignment;
                        VerticalAlignment = table.VerticalAlignment;
                    }
                }
            }

            if (outputForWeb)
            {
                // For web output, alignment is taken from the cell placement that ControlFactory
                // works out, which replaces any value set earlier.
                this.HorizontalAlignment = ControlFactory.GetCellHorizontalAlignment(this);
                this.VerticalAlignment = ControlFactory.GetCellVerticalAlignment(this);
            }
            var gxSets = new Dictionary<string, string>
            {
                ["attribute"] = "&amp;" + Name,
                ["controlNameForStencil"] = "&amp;" + Name,
                ["class"] = ThemeClass,
                ["labelPosition"] = "None",
            };
            // The caption is the initial value; without one, the control's name is used. The field
            // key is "inviteMessage" for input controls and "initialValue" otherwise.
            string initialValueReference = Caption ?? Name;
            gxSets["type"] = GetType(initialValueReference);
            string fieldReference = InitialValueStore(name: Name);
            gxSets[fieldReference] = initialValueReference;

            // Overrides are looked up by ID. A string replaces the value and the type is inferred
            // again. A dictionary copies existing entries, with each Value naming a key already in
            // gxSets; an unknown key makes the indexer throw KeyNotFoundException.
            if (overrides != null && overrides.TryGetValue(this.ID, out object overrideValue))
            {
                if (overrideValue is string overrideStr)
                {
                    gxSets[fieldReference] = overrideStr;
                    gxSets["type"] = GetType(overrideStr);
                }
                else if (overrideValue is Dictionary<string, string> overrideDict)
                {
                    foreach (KeyValuePair<string, string> entry in overrideDict)
                    {
                        gxSets[entry.Key] = gxSets[entry.Value];
                    }
                }
            }
            var gxml = new System.Text.StringBuilder();

            if (Control.IsStatic(Name))
            {
                string captionValue = gxSets[fieldReference];
                // Transformation comes before escaping, so the sup or sub tags it adds stay in the
                // caption, and line breaks become <br /> markup.
                captionValue = ApplyTransformationTextBlock(captionValue, this.Transformation);
                captionValue = EscapeSpecialCharactersTextblock(captionValue);
                gxml.Append("<textblock");
                gxml.Append(" controlName='" + Name + "'");
                gxml.Append(" caption='" + captionValue + "'");
                gxml.Append(" class='" + gxSets["class"] + "'");
                // Desktop output writes AutoGrow and the HTML format as attributes. Web output
                // passes the HTML format through the custom properties instead.
                if (!outputForWeb)
                {
                    gxml.Append($" AutoGrow='{AutoGrow}'");
                    gxml.Append($" format='HTML'");
                }
                else
                {
                    var customProps = new Dictionary<string, object>
                    {
                        { "GxFormat", "HTML" }
                    };
                    gxml.Append(" PATTERN_ELEMENT_CUSTOM_PROPERTIES='" + GxmlUtils.PrintCustomProperties(customProps) + "'");
                }
                gxml.Append(" />");
            }
            else
            {
                // Order matters here: escaping comes first, then quoting unless the value is
                // numeric or an input, then transformation. "Hi" with Uppercase becomes
                // Upper(&quot;Hi&quot;).
                string dataValue = gxSets[fieldReference];
                dataValue = EscapeSpecialCharacters(dataValue);
                dataValue = AddHtmlQuotesIfString(dataValue, AllowsInput(Name));
                dataValue = ApplyTransformation(dataValue, this.Transformation);
                gxSets[fieldReference] = dataValue;

                var customProps = new Dictionary<string, object>
                {
                    { "ControlType", ControlType },
                    { "Autogrow", AutoGrow },
                    { "SDAutoResize", AutoWidth }
                };
                // A null ControlType is treated as "edit".
                switch (ControlType?.ToLower() ?? "edit")
                {
                    case "edit":
                        // An editable input puts the raw caption or name, with format tags
                        // stripped, in its invite message. The escaped and transformed value built
                        // above is not used here.
                        if (AllowsInput(Name))
                        {
                            gxSets["readonly"] = "False";
                            gxSets[fieldReference] = FormatPattern.Replace(initialValueReference, string.Empty);

                        }
                        else
                        {

                            gxSets["readonly"] = "True";
                            // A read-only field whose initial text has format tags is marked as
                            // HTML. This goes in custom properties on web output and in a format
                            // attribute otherwise.
                            if (FormatPattern.IsMatch(initialValueReference))
                            {
                                if (outputForWeb)
                                {
                                    customProps["GxFormat"] = "HTML";
                                }
                                else
                                {
                                    gxSets["format"] = "HTML";
                                }
                            }

                        }
                        break;
                    case "switch":
                        if (!outputForWeb)
                        {
                            customProps["SDSwitch_OnText"] = string.Empty; // Set to empty to avoid using Resources
                            customProps["SDSwitch_OffText"] = string.Empty; // Set to empty to avoid using Resources
                        }
                        else
                        {
                            var gxsProps = new Dictionary<string, object>
                            {
                                { "OnText", ""}, // Set to empty to avoid using Resources
                                { "OffText", ""} // Set to empty to avoid using Resources
                            };
                            gxSets["WebUserControlProperties"] = GxmlUtils.PrintCustomProperties(gxsProps);
                        }
                        // A switch is rendered as a Boolean field that starts at False, whatever
                        // caption it had.
                        customProps["Autogrow"] = true.ToString();
                        gxSets["type"] = "Boolean";
                        gxSets[fieldReference] = false.ToString();
                        break;
                    case "searchbox":
                        gxSets[fieldReference] = ""; // textToSuggest
                        break;
                    default:

                        break;
                }


                gxml.Append("<data");
                // Each entry in gxSets becomes an attribute, including the "type", "readonly" and
                // "format" keys added above.
                foreach (KeyValuePair<string, string> entry in gxSets)
                {
                    gxml.Append(" " + entry.Key + "='" + entry.Value + "'");
                }
                gxml.Append(" PATTERN_ELEMENT_CUSTOM_PROPERTIES='" + GxmlUtils.PrintCustomProperties(customProps) + "'");
                gxml.Append(" />");
            }
            return gxml.ToString();
        }

        /// <summary>
        /// For any transformation except None, the NewLine() concatenations between string pieces
        /// are first collapsed into a space. Both the entity-escaped and raw-quote forms are
        /// handled, so &amp;quot;a&amp;quot; + NewLine() + &amp;quot;b&amp;quot; becomes
        /// &amp;quot;a b&amp;quot;. Upper or Lower then wraps the whole expression.
        /// </summary>
        public static string ApplyTransformation(string v, Interfaces.TextTransformation transformation)
        {
            if (transformation != Interfaces.TextTransformation.None)
                v = v.Replace("&quot; + NewLine() + &quot;", " ").Replace("\" + NewLine() + \"", " ");
            if (transformation == Interfaces.TextTransformation.Uppercase)
                return $"Upper({v})";
            else if (transformation == Interfaces.TextTransformation.Lowercase)
                return $"Lower({v})";
            return v;
        }
        /// <summary>
        /// Textblock captions are HTML, so instead of a function call, Uppercase wraps the caption
        /// in sup tags and Lowercase in sub tags.
        /// </summary>
        public static string ApplyTransformationTextBlock(string v, Interfaces.TextTransformation transformation)
        {
            if (transformation == Interfaces.TextTransformation.Uppercase)
                return $"<sup>{v}</sup>";
            else if (transformation == Interfaces.TextTransformation.Lowercase)
                return $"<sub>{v}</sub>";
            return v;
        }

        /// <summary>
        /// "\r\n" comes before "\n" so that a CRLF pair becomes one break and leaves no stray
        /// carriage return.
        /// </summary>
        private static readonly string[] BREAKLINES = new string[] { "\r\n", "\n", "\u2028", "\u2029", "\u0085" };

        public static string EscapeSpecialCharacters(string value)
        {
            // ensure escape quotes " for GX concat string
            value = value.Replace("\"", "\" + '\"' + \"");
            foreach (string break_line in Text.BREAKLINES)
            {
                // replace break line for each FormatPattern match it or for GX concat string
                value = value.Replace(break_line, FormatPattern.IsMatch(value) ? "<br />" : $"\" + NewLine() + \"");
            }
            return GxmlUtils.EscapeValue(value);
        }

        public static string EscapeSpecialCharactersTextblock(string value)
        {
            foreach (string break_line in Text.BREAKLINES)
            {
                // replace break line with HTML break line
                value = value.Replace(break_line, "<br />");
            }
            return GxmlUtils.EscapeValue(value);
        }

        /// <summary>
        /// The quotes are written as &amp;quot; entities because the result ends up inside a
        /// single-quoted GXml attribute.
        /// </summary>
        public static string AddHtmlQuotesIfString(string value, bool isInviteMessage = false)
        {
            // put double quotes for GX concat string if not numeric and not invite message
            if (!isInviteMessage && !(GetType(value) == VariableType.NUMERIC))
            {
                return "&quot;" + value + "&quot;"; // escape double quotes for gxml
            }
            return value;
        }

        public static string InitialValueStore(string name)
        {
            if (!AllowsInput(name)) return "initialValue";
            return "inviteMessage";
        }

        /// <summary>
        /// The valid form of the name is split on underscores, and the first segment is compared
        /// with "input" ignoring case, so "Input_Email" allows input. If the split yields no
        /// segments, First throws.
        /// </summary>
        public static bool AllowsInput(string name)
        {
            return SerializeAssets.GetValidName(name).Split(new[] { '_' }, System.StringSplitOptions.RemoveEmptyEntries).First().Equals("input", System.StringComparison.OrdinalIgnoreCase);
        }

        public override string ToString()
        {
            return $"<span>{Caption}</span>";
        }


        private bool m_IsFormatted;
        /// <summary>
        /// Rewrites each style='…' attribute in the caption into theme CSS classes. It runs only
        /// once per instance and only for exact Text instances, not subclasses.
        /// </summary>
        public void UpdateFormatCaption(ThemeStyleFactory themeFactory)
        {
            if (m_IsFormatted)
                return;
            if (this.GetType() != typeof(Text))
                return;

            int index = 0;
            while (true)
            {
                int styleIndex = Caption.IndexOf("style=", index);
                if (styleIndex < 0) break;
                // The opening quote is searched for from index, not from the position of "style=",
                // and the text between it and the next quote is the CSS declaration list.
                int fi = Caption.IndexOf("'", index);
                if (fi < 0) break;
                int lastIndex = Caption.IndexOf("'", fi + 1);
                string cssProperties = Caption.Substring(fi, lastIndex - fi).Substring(1);

                // Each style attribute gets one class whose name grows with each declaration,
                // based on the parent of the text block theme style.
                var cssClass = new StyleElement
                {
                    Name = "gx-sub",
                    ParentName = themeFactory.GetStyle($"{BaseStyle.ExternalDesignTextBlock}").ParentName
                };

                foreach (string prop in cssProperties.Split(';'))
                {
                    int colonIndex = prop.IndexOf(':');
                    if (colonIndex >= 0)
                    {
                        string key = prop.Substring(0, colonIndex).Trim();
                        string value = prop.Substring(colonIndex + 1).Trim();

                        if (key.Length == 0 || value.Length == 0)
                            continue;
                        
                        // A color is resolved against the theme. If it is not found, the
                        // declaration is dropped so that GX defaults apply. If it is found, the
                        // reference is added to the class name and a CSS rule, and the inline
                        // declaration is kept with its resolved value except on web import.
                        if (key == "color")
                        {
                            value = value.TrimStart('$');
                            string colorDesignSystem = themeFactory.GetColorReference(value, false);
                            if (colorDesignSystem == null) // Dont add color not found on theme, to use GX defaults.
                            {
                                cssProperties = cssProperties.Replace(prop + ';', string.Empty);
                                continue;
                            }
                            cssClass.Name = cssClass.Name + "-" + colorDesignSystem.TrimStart('#').Replace("$colors.", "");
                            themeFactory.AddCustomCss(cssClass, key, colorDesignSystem);
                            value = themeFactory.GetColorReference(value, true);
                            cssProperties = cssProperties.Replace(prop + ";", themeFactory.ImportForWeb ? string.Empty : key + ":" + value + ";");
                        }
                        else
                        {
                            // For any other property, its value is added to the class name with
                            // "2px" read as "bold" and hyphens removed, and the declaration moves
                            // into the class. For example, font-weight:bold; adds "-bold", giving
                            // gx-sub-bold.
                            cssClass.Name = cssClass.Name + "-" + value.Replace("2px", "bold").Replace("-", "");
                            themeFactory.AddCustomCss(cssClass, key, value.Trim());
                            cssProperties = cssProperties.Replace(prop + ";", string.Empty);
                        }
                    }
                }
                cssClass.Name = cssClass.Name.ToLower();
                List<string> urlPropl = new List<string>();
                if (cssProperties.Length > 0)
                {
                    urlPropl.Add("style='" + cssProperties + "'");
                }
                if (cssClass.HasProperties())
                {
                    urlPropl.Add("class='" + themeFactory.AddCompletedThemeAndReturnName(cssClass, true) + "'");
                }
                string url = string.Join(" ", urlPropl);
                // The old style attribute is replaced by what remains of it plus the class
                // attribute. Index then moves past the new text so that the next search does not
                // match it again.
                Caption = Caption.Substring(0, styleIndex) + url + Caption.Substring(lastIndex + 1);
                index = fi + url.Length;
            }
            m_IsFormatted = true;
        }
    }
}
