/*
 * Wraps an Actipro SyntaxEditor highlighting style behind the framework's IHighlightingStyle. Each
 * property converts between the two sides: the framework LineStyle and CornerStyle enums become
 * the Actipro ones, and the three-state Actipro Bold and Italic flags become plain booleans.
 * WriteXml and ReadXml agree on element names and on how colors, enums and booleans are written as
 * text, so a style can be saved and read back. The static constructor builds a table of stock
 * styles once, keyed by StylesKeys constants, and All and GetDefault hand out clones so callers
 * can change them without touching the table. Clone and CopyFrom copy every settable property but
 * never the Key, which only the constructor or ReadXml sets.
 */
using ActiproSoftware.SyntaxEditor;
using Jalnora.Architecture.UI.Framework.Language;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml;
using System.Xml.Serialization;

namespace Jalnora.FrameworkDE.Text
{
    public class HighlightingStyle : IHighlightingStyle, IXmlSerializable, ICloneable
    {
        #region Attributes

        /// <summary>
        /// The wrapped Actipro style that holds every value. All properties read and write through
        /// it, and ReadXml replaces it with a new instance.
        /// </summary>
        ActiproSoftware.SyntaxEditor.HighlightingStyle m_Style;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a style whose display name equals the key, with black text on a white
        /// background.
        /// </summary>
        public HighlightingStyle(string key)
            :	this(key, key, Color.Black, Color.White)
		{}
		
		/// <summary>
		/// Key, name and colors go straight to the Actipro constructor. Border, corner and font
		/// settings keep whatever that constructor assigns until a setter changes them.
		/// </summary>
		public HighlightingStyle(string key, string name, Color foreColor, Color backColor)
        {
            this.m_Style = new ActiproSoftware.SyntaxEditor.HighlightingStyle(key, name, foreColor, backColor);
        }

        #endregion

        #region Static Convert Methods

        /// <summary>
        /// Maps a framework LineStyle to the Actipro border line style: None becomes Hidden and
        /// Wave becomes Squiggle. Any value without a case, including Default, falls back to the
        /// Actipro Default.
        /// </summary>
        public static HighlightingStyleLineStyle ConvertFromLineStyle(LineStyle lineStyle)
        {
            switch (lineStyle)
            {
                case LineStyle.Dash:
                    return HighlightingStyleLineStyle.Dashed;
                case LineStyle.DashDot:
                    return HighlightingStyleLineStyle.DashedDotted;
                case LineStyle.Dot:
                    return HighlightingStyleLineStyle.Dotted;
                case LineStyle.None:
                    return HighlightingStyleLineStyle.Hidden;
                case LineStyle.Solid:
                    return HighlightingStyleLineStyle.Solid;
                case LineStyle.Wave:
                    return HighlightingStyleLineStyle.Squiggle;
                default:
                    return HighlightingStyleLineStyle.Default;
            }
        }

        /// <summary>
        /// Inverse of ConvertFromLineStyle for the six named styles, so those round-trip unchanged.
        /// Any other Actipro value reads back as LineStyle.Default.
        /// </summary>
        internal static LineStyle ConvertToLineStyle(HighlightingStyleLineStyle lineStyle)
        {
            switch (lineStyle)
            {
                case HighlightingStyleLineStyle.Dashed:
                    return LineStyle.Dash;
                case HighlightingStyleLineStyle.DashedDotted:
                    return LineStyle.DashDot;
                case HighlightingStyleLineStyle.Dotted:
                    return LineStyle.Dot;
                case HighlightingStyleLineStyle.Hidden:
                    return LineStyle.None;
                case HighlightingStyleLineStyle.Solid:
                    return LineStyle.Solid;
                case HighlightingStyleLineStyle.Squiggle:
                    return LineStyle.Wave;
                default:
                    return LineStyle.Default;
            }
        }

        /// <summary>
        /// Only Square survives. Every other CornerStyle becomes Rounded, and ConvertToCornerStyle
        /// turns that back into SinglePixelRounded, so any non-square corner set through
        /// BorderCornerStyle reads back as SinglePixelRounded.
        /// </summary>
        public static HighlightingStyleBorderCornerStyle ConvertFromCornerStyle(CornerStyle cornerStyle)
        {
            if (cornerStyle == CornerStyle.Square)
                return HighlightingStyleBorderCornerStyle.Square;

            return HighlightingStyleBorderCornerStyle.Rounded;
        }

        public static CornerStyle ConvertToCornerStyle(HighlightingStyleBorderCornerStyle cornerStyle)
        {
            if (cornerStyle == HighlightingStyleBorderCornerStyle.Square)
                return CornerStyle.Square;

            return CornerStyle.SinglePixelRounded;
        }

        #endregion

        #region Internal Properties

        /// <summary>
        /// Gives internal code the wrapped Actipro style typed as object; callers must cast it back
        /// to the Actipro HighlightingStyle.
        /// </summary>
        internal object InternalStyle
        {
            get{ return this.m_Style; }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Has no setter. The key changes only when ReadXml rebuilds the wrapped style from the Key
        /// attribute.
        /// </summary>
        public string Key
        {
            get { return this.m_Style.Key; }
        }

        public string Name
        {
            get { return this.m_Style.Name; }
            set { this.m_Style.Name = value; }
        }

        public Color ForeColor
        {
            get { return this.m_Style.ForeColor; }
            set { this.m_Style.ForeColor = value; }
        }

        public Color BackColor
        {
            get { return this.m_Style.BackColor; }
            set { this.m_Style.BackColor = value; }
        }

        public Color BorderColor
        {
            get { return this.m_Style.BorderColor; }
            set { this.m_Style.BorderColor = value; }
        }

        /// <summary>
        /// Converted on every access, so setting a LineStyle that has no Actipro counterpart stores
        /// the Actipro Default and then reads back as LineStyle.Default.
        /// </summary>
        public LineStyle BorderStyle
        {
            get { return HighlightingStyle.ConvertToLineStyle(this.m_Style.BorderStyle); }
            set { this.m_Style.BorderStyle = HighlightingStyle.ConvertFromLineStyle(value); }
        }

        public CornerStyle BorderCornerStyle
        {
            get { return HighlightingStyle.ConvertToCornerStyle(this.m_Style.BorderCornerStyle); }
            set {  this.m_Style.BorderCornerStyle = HighlightingStyle.ConvertFromCornerStyle(value); }
        }

        /// <summary>
        /// The Actipro flag has three states, and only an explicit True reads as true, so an unset
        /// Default reads as false. The setter always stores an explicit True or False, never
        /// Default.
        /// </summary>
        public bool Bold
        {
            get { return this.m_Style.Bold == ActiproSoftware.ComponentModel.DefaultableBoolean.True; }
            set { this.m_Style.Bold = value ? ActiproSoftware.ComponentModel.DefaultableBoolean.True : ActiproSoftware.ComponentModel.DefaultableBoolean.False; }
        }

        /// <summary>
        /// Same three-state handling as Bold.
        /// </summary>
        public bool Italic
        {
            get { return this.m_Style.Italic == ActiproSoftware.ComponentModel.DefaultableBoolean.True; }
            set { this.m_Style.Italic = value ? ActiproSoftware.ComponentModel.DefaultableBoolean.True : ActiproSoftware.ComponentModel.DefaultableBoolean.False; }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Copies every settable property from another IHighlightingStyle through this class's
        /// setters, so the enum and flag conversions apply. Key is left unchanged, and a null
        /// source changes nothing.
        /// </summary>
        public void CopyFrom(IHighlightingStyle style)
        {
            if (style == null)
                return;

            this.Name = style.Name;
            this.BackColor = style.BackColor;
            this.Bold = style.Bold;
            this.BorderColor = style.BorderColor;
            this.BorderCornerStyle = style.BorderCornerStyle;
            this.BorderStyle = style.BorderStyle;
            this.ForeColor = style.ForeColor;
            this.Italic = style.Italic;
        }
        #endregion

        #region IXmlSerializable Members

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Reads the shape WriteXml produces. The reader must be on a HighlightingStyle element
        /// with a non-empty Key attribute, otherwise a plain Exception is thrown. Child elements
        /// may come in any order, and each is read as start tag, text, end tag.
        /// </summary>
        public void ReadXml(System.Xml.XmlReader reader)
        {
            if (reader.LocalName != "HighlightingStyle")
                throw new Exception("Invalid HighlightingStyle");

            string key = reader.GetAttribute("Key");
            if (key == null || key == string.Empty)
                throw new Exception("Invalid HiglightingStyle Key");

            // Replaces the wrapped style, so the key can change and every value absent from the
            // XML falls back to black on white with the Actipro defaults.
            this.m_Style = new ActiproSoftware.SyntaxEditor.HighlightingStyle(key, key, Color.Black, Color.White);

            // Moves past the HighlightingStyle start tag onto its first child.
            reader.Read();
            // Runs until the reader stands on the closing HighlightingStyle tag. IsStartElement
            // first skips whitespace to the next content node before testing.
            while (reader.LocalName != "HighlightingStyle" || reader.IsStartElement())
            {
                // Takes the child's name, then steps onto its text node so that reader.Value below
                // holds the element's content.
                string nodeName = reader.LocalName;
                reader.Read();
                bool isElement = true;
                int c;
                switch (nodeName)
                {
                    case "Name": this.Name = reader.Value; break;
                    // A number is taken as a packed ARGB value and anything else as a color name,
                    // matching WriteXml. For example, -4201281 gives red 191, green 228, blue 191,
                    // and Window gives the system window color.
                    case "ForeColor":
                        if (int.TryParse(reader.Value, out c))
                            this.ForeColor = Color.FromArgb(c);
                        else
                            this.ForeColor = Color.FromName(reader.Value);
                        break;
                    case "BackColor":
                        if (int.TryParse(reader.Value, out c))
                            this.BackColor = Color.FromArgb(c);
                        else
                            this.BackColor = Color.FromName(reader.Value);
                        break;
                    case "BorderColor":
                        if (int.TryParse(reader.Value, out c))
                            this.BorderColor = Color.FromArgb(c);
                        else
                            this.BorderColor = Color.FromName(reader.Value);
                        break;
                    // The text is the framework enum's integer value and is cast back without a
                    // range check. A non-numeric value makes int.Parse throw.
                    case "BorderStyle":
                        this.BorderStyle = (LineStyle)int.Parse(reader.Value);
                        break;
                    case "BorderCornerStyle":
                        this.BorderCornerStyle = (CornerStyle)int.Parse(reader.Value);
                        break;
                    // bool.Parse accepts the True and False text that bool.ToString writes,
                    // ignoring case.
                    case "Bold":
                        this.Bold = bool.Parse(reader.Value);
                        break;
                    case "Italic":
                        this.Italic = bool.Parse(reader.Value);
                        break;
                    // An unrecognised node consumes only the single Read above, so the loop moves
                    // forward one node at a time.
                    default: isElement = false; break;
                }

                // Steps from the text node onto the end tag and consumes it, leaving the reader on
                // the next child or on the closing HighlightingStyle tag.
                if (isElement)
                {
                    reader.Read();
                    reader.ReadEndElement();
                }
            }
            // Consumes the closing HighlightingStyle tag so the caller's reader continues after
            // this style.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Writes a complete HighlightingStyle element itself, with Key as an attribute and one
        /// child element per property, which is the input ReadXml checks for.
        /// </summary>
        public void WriteXml(System.Xml.XmlWriter writer)
        {
            writer.WriteStartElement("HighlightingStyle");
            writer.WriteAttributeString("Key", this.Key);
            writer.WriteElementString("Name", this.Name);
            // Named and system colors are written by name, others as their ARGB integer. For
            // instance, the snippet field background 191, 228, 191 is written as -4201281.
            writer.WriteElementString("ForeColor", this.ForeColor.IsNamedColor ? this.ForeColor.Name : this.ForeColor.ToArgb().ToString());
            writer.WriteElementString("BackColor", this.BackColor.IsNamedColor ? this.BackColor.Name : this.BackColor.ToArgb().ToString());
            writer.WriteElementString("BorderColor", this.BorderColor.IsNamedColor ? this.BorderColor.Name : this.BorderColor.ToArgb().ToString());
            // Written as the framework enum's integer, not the Actipro one, because the getter
            // converts first.
            writer.WriteElementString("BorderStyle", ((int)this.BorderStyle).ToString());
            writer.WriteElementString("BorderCornerStyle", ((int)this.BorderCornerStyle).ToString());
            writer.WriteElementString("Bold", this.Bold.ToString());
            writer.WriteElementString("Italic", this.Italic.ToString());
            writer.WriteEndElement();
        }

        /// <summary>
        /// Builds a fresh instance under the same key and copies the rest through CopyFrom, so the
        /// clone has its own wrapped style.
        /// </summary>
        public object Clone()
        {
            HighlightingStyle highlightingStyle = new HighlightingStyle(this.Key);
            highlightingStyle.CopyFrom(this);
            return highlightingStyle;
        }
        #endregion

        #region Highlighting Styles Defaults

        /// <summary>
        /// Stock styles by key, filled once by the static constructor and never handed out
        /// directly; All and GetDefault return clones.
        /// </summary>
        private static Dictionary<string, HighlightingStyle> m_All;

        /// <summary>
        /// Registers 19 stock styles, one for each StylesKeys constant except DefaultStyle.
        /// Dictionary.Add throws on a repeated key, which would make type initialisation of this
        /// class fail.
        /// </summary>
        static HighlightingStyle()
        {
            m_All = new Dictionary<string,HighlightingStyle>();
            m_All.Add(StylesKeys.BracketHighlightingStyle, HighlightingStyle.BracketHighlightingStyle);
            m_All.Add(StylesKeys.CodeSnippetDependentFieldStyle, HighlightingStyle.CodeSnippetDependentFieldStyle );
            m_All.Add(StylesKeys.CodeSnippetFieldStyle, HighlightingStyle.CodeSnippetFieldStyle );
            m_All.Add(StylesKeys.CollapsibleTextStyle, HighlightingStyle.CollapsibleTextStyle );
            m_All.Add(StylesKeys.CommentDefaultStyle, HighlightingStyle.CommentDefaultStyle );
            m_All.Add(StylesKeys.CommentDelimiterStyle, HighlightingStyle.CommentDelimiterStyle );
            m_All.Add(StylesKeys.CommentURLStyle, HighlightingStyle.CommentURLStyle );
            m_All.Add(StylesKeys.DefWordStyle, HighlightingStyle.DefWordStyle );
            m_All.Add(StylesKeys.DeprecatedWordStyle, HighlightingStyle.DeprecatedWordStyle );
            m_All.Add(StylesKeys.FcnReservedWordStyle, HighlightingStyle.FcnReservedWordStyle );
            m_All.Add(StylesKeys.FcnSomeGenReservedWordStyle, HighlightingStyle.FcnSomeGenReservedWordStyle );
            m_All.Add(StylesKeys.KeyWordStyle, HighlightingStyle.KeyWordStyle );
            m_All.Add(StylesKeys.NumberStyle, HighlightingStyle.NumberStyle );
            m_All.Add(StylesKeys.OperatorStyle, HighlightingStyle.OperatorStyle );
            m_All.Add(StylesKeys.ReservedWordStyle, HighlightingStyle.ReservedWordStyle );
            m_All.Add(StylesKeys.StringDefaultStyle, HighlightingStyle.StringDefaultStyle );
            m_All.Add(StylesKeys.StringDelimiterStyle, HighlightingStyle.StringDelimiterStyle );
            m_All.Add(StylesKeys.VariableReplaceStyle, HighlightingStyle.VariableReplaceStyle );
            m_All.Add(StylesKeys.VariableStyle, HighlightingStyle.VariableStyle );
        }
        
        /// <summary>
        /// Lazily yields a clone of each stock style in the dictionary's enumeration order. Every
        /// enumeration produces new objects, so changes to them do not reach the table.
        /// </summary>
        public static IEnumerable<IHighlightingStyle> All
        {
            get
            {
                foreach (IHighlightingStyle style in m_All.Values)
                    yield return ((ICloneable)style).Clone() as IHighlightingStyle;
            }
        }

        /// <summary>
        /// Returns a clone of the stock style for the key, or null for an unknown key;
        /// Dictionary.ContainsKey throws on a null key.
        /// </summary>
        public static IHighlightingStyle GetDefault(string key)
        {
            if (m_All.ContainsKey(key))
                return m_All[key].Clone() as IHighlightingStyle;

            return null;
        }

        /// <summary>
        /// Each default-style getter builds a new instance on every access. Most use the system
        /// Window color as background, which WriteXml saves by name.
        /// </summary>
        public static HighlightingStyle BracketHighlightingStyle
        {
            get
            {
                HighlightingStyle style = new HighlightingStyle(StylesKeys.BracketHighlightingStyle, "Bracket Highlighted Text", Color.Black, Color.FromKnownColor(KnownColor.Window));
                style.Bold = true;
                style.BorderColor = Color.Silver;
                style.BorderStyle = LineStyle.Dash;
                style.BorderCornerStyle = CornerStyle.Square;
                return style;
            }
        }

        public static HighlightingStyle CollapsibleTextStyle
        {
            get
            {
                HighlightingStyle style = new HighlightingStyle(StylesKeys.CollapsibleTextStyle, "Collapsible Text", Color.Gray, Color.FromKnownColor(KnownColor.Window));
                style.BorderColor = Color.Gray;
                style.BorderStyle = LineStyle.Solid;
                style.BorderCornerStyle = CornerStyle.Square;
                return style;
            }
        }

        public static HighlightingStyle CodeSnippetFieldStyle
        {
            get
            {
                // The only stock background given as raw RGB, so it is the one saved as an ARGB
                // integer rather than a name.
                HighlightingStyle style = new HighlightingStyle(StylesKeys.CodeSnippetFieldStyle, "Code Snippet Field", Color.Black, Color.FromArgb(191, 228, 191));
                style.BorderStyle = LineStyle.Solid;
                return style;
            }
        }

        public static HighlightingStyle CodeSnippetDependentFieldStyle
        {
            get
            {
                HighlightingStyle style = new HighlightingStyle(StylesKeys.CodeSnippetDependentFieldStyle, "Code Snippet Dependent Field", Color.Black, Color.FromKnownColor(KnownColor.Window));
                style.BorderStyle = LineStyle.Dot;
                return style;
            }
        }

        public static HighlightingStyle ReservedWordStyle
        {
            get
            {
                HighlightingStyle style = new HighlightingStyle(StylesKeys.ReservedWordStyle, "Reserved Word Text", Color.Teal, Color.FromKnownColor(KnownColor.Window));
                // Setting false here stores an explicit False in the Actipro flag instead of
                // leaving it at Default, though both read back as false.
                style.Bold = false;
                style.Italic = false;
                return style;
            }
        }

        public static HighlightingStyle KeyWordStyle
        {
            get
            {
                HighlightingStyle style = new HighlightingStyle(StylesKeys.KeyWordStyle, "Key Word Text", Color.Navy, Color.FromKnownColor(KnownColor.Window));
                style.Bold = false;
                style.Italic = false;
                return style;
            }
        }

        public static HighlightingStyle DefWordStyle
        {
            get
            {
                HighlightingStyle style = new HighlightingStyle(StylesKeys.DefWordStyle, "Def Word Text", Color.Purple, Color.FromKnownColor(KnownColor.Window));
                style.Bold = false;
                style.Italic = false;
                return style;
            }
        }

        public static HighlightingStyle FcnReservedWordStyle
        {
            get
            {
                HighlightingStyle style = new HighlightingStyle(StylesKeys.FcnReservedWordStyle, "Function Reserved Word Text", Color.Brown, Color.FromKnownColor(KnownColor.Window));
                style.Bold = false;
                style.Italic = false;
                return style;
            }
        }

        public static HighlightingStyle FcnSomeGenReservedWordStyle
        {
            get
            {
                HighlightingStyle style = new HighlightingStyle(StylesKeys.FcnSomeGenReservedWordStyle, "Function Some Generators Reserved Word Text", Color.Red, Color.FromKnownColor(KnownColor.Window));
                style.Bold = false;
                style.Italic = false;
                return style;
            }
        }

        public static HighlightingStyle DeprecatedWordStyle
        {
            get
            {
                HighlightingStyle style = new HighlightingStyle(StylesKeys.DeprecatedWordStyle, "Deprecated Word Text", Color.Peru, Color.FromKnownColor(KnownColor.Window));
                style.Bold = false;
                style.Italic = false;
                return style;
            }
        }

        public static HighlightingStyle VariableReplaceStyle
        {
            get
            {
                HighlightingStyle style = new HighlightingStyle(StylesKeys.VariableReplaceStyle, "Variable Replace Word Text", Color.Black, Color.Yellow);
                style.Bold = false;
                style.Italic = false;
                return style;
            }
        }

        public static HighlightingStyle VariableStyle
        {
            get
            {
                HighlightingStyle style = new HighlightingStyle(StylesKeys.VariableStyle, "Variable Word Text", Color.Olive, Color.FromKnownColor(KnownColor.Window));
                style.Bold = false;
                style.Italic = false;
                return style;
            }
        }

        public static HighlightingStyle OperatorStyle
        {
            get
            {
                HighlightingStyle style = new HighlightingStyle(StylesKeys.OperatorStyle, "Operator Word Text", Color.Black, Color.FromKnownColor(KnownColor.Window));
                style.Bold = false;
                style.Italic = false;
                return style;
            }
        }

        public static HighlightingStyle NumberStyle
        {
            get
            {
                HighlightingStyle style = new HighlightingStyle(StylesKeys.NumberStyle, "Number Word Text", Color.Black, Color.FromKnownColor(KnownColor.Window));
                style.Bold = false;
                style.Italic = false;
                return style;
            }
        }

        public static HighlightingStyle StringDelimiterStyle
        {
            get
            {
                HighlightingStyle style = new HighlightingStyle(StylesKeys.StringDelimiterStyle, "String Delimiter Word Text", Color.DarkRed, Color.FromKnownColor(KnownColor.Window));
                style.Bold = false;
                style.Italic = false;
                return style;
            }
        }

        public static HighlightingStyle StringDefaultStyle
        {
            get
            {
                HighlightingStyle style = new HighlightingStyle(StylesKeys.StringDefaultStyle, "String Word Text", Color.DarkRed, Color.FromKnownColor(KnownColor.Window));
                style.Bold = false;
                style.Italic = false;
                return style;
            }
        }

        public static HighlightingStyle CommentDelimiterStyle
        {
            get
            {
                HighlightingStyle style = new HighlightingStyle(StylesKeys.CommentDelimiterStyle, "Comment Delimiter Word Text", Color.Green, Color.FromKnownColor(KnownColor.Window));
                style.Bold = false;
                style.Italic = false;
                return style;
            }
        }

        public static HighlightingStyle CommentURLStyle
        {
            get
            {
                HighlightingStyle style = new HighlightingStyle(StylesKeys.CommentURLStyle, "Comment URL Word Text", Color.Green, Color.FromKnownColor(KnownColor.Window));
                style.Bold = true;
                style.Italic = false;
                return style;
            }
        }

        public static HighlightingStyle CommentDefaultStyle
        {
            get
            {
                HighlightingStyle style = new HighlightingStyle(StylesKeys.CommentDefaultStyle, "Comment Default Word Text", Color.Green, Color.FromKnownColor(KnownColor.Window));
                style.Bold = false;
                style.Italic = false;
                return style;
            }
        }

        #endregion


        #region Comparison Defaults Methods

        /// <summary>
        /// Equality and hashing defer entirely to the wrapped Actipro style, so two wrappers are
        /// equal exactly when their wrapped styles compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            return (obj is HighlightingStyle) && (this.m_Style.Equals(((HighlightingStyle)obj).m_Style));
        }
        public override int GetHashCode()
        {
            return this.m_Style.GetHashCode();
        }
        /// <summary>
        /// Returns the display name, not the key.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }
        #endregion
	}
}
