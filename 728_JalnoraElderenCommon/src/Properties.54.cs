/*
 * Provides static read and write accessors for one group of theme-style properties, all stored in
 * an IPropertyBag, plus the string-constant tables and enums that give the fixed-vocabulary
 * properties their allowed text. Each property has three parts: a display-name getter, a Get
 * method that reads the bag with GetPropertyValue under the property's key, and a Set method that
 * writes with SetPropertyValue under that same key. For properties with a fixed vocabulary, the
 * setter first passes the value and the matching _Values class to Properties.ValueInConstants, and
 * only then writes. The enums pair each member with a constant through the EnumerationValue
 * attribute, so code can move between an enum member and the text kept in the bag. The classes
 * here hold no state of their own; every value lives in the bag passed to each call.
 */
using System;
using Jalnora.Common;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.Common.Objects;
using System.Drawing;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
        public static partial class EmbeddedPageClassThemeStyle
        {
            #region Properties methods

            /// <summary>
            /// Returns whatever string was last stored under the Overflow key. SetOverflow checks
            /// values before storing them, but a direct SetPropertyValue call on the bag does not
            /// go through that check, so a caller should not assume the result is always one of the
            /// Overflow_Values constants.
            /// </summary>
            public static string GetOverflow(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Overflow);
            }

            public static void SetOverflow(IPropertyBag properties, string value)
            {
                // The check runs before the write. If ValueInConstants throws for a value outside
                // Overflow_Values, the bag is left unchanged. For example, "clip" is not among "",
                // "auto", "hidden", "scroll" and "visible". The return value of the check is
                // ignored, so it can affect the outcome only by throwing or by a side effect.
                Properties.ValueInConstants<string>(value, typeof(Overflow_Values));
				properties.SetPropertyValue(Overflow, value);
            }

            /// <summary>
            /// Display names are fixed literals kept apart from the storage keys. Get and Set never
            /// read them, so changing one alters only what is shown to a user, not where the value
            /// is stored or found.
            /// </summary>
            public static string Padding_DisplayName
            {
                get
                {
                    return "Padding";
                }
            }

            /// <summary>
            /// Padding is read as a MultiplePaddingType, not a string, so the type argument must
            /// match the type stored under the Padding key. The four side properties below are
            /// separate string entries under their own keys, and nothing here keeps them in step
            /// with this combined value.
            /// </summary>
            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType GetPadding(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType>(Padding);
            }

            /// <summary>
            /// Writes the object with no ValueInConstants check. Only string properties that have a
            /// matching _Values class get that check before their write.
            /// </summary>
            public static void SetPadding(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType value)
            {
                properties.SetPropertyValue(Padding, value);
            }

            public static string PaddingBottom_DisplayName
            {
                get
                {
                    return "PaddingBottom";
                }
            }

            /// <summary>
            /// PaddingBottom is stored as free text. Unit strings such as "10px" are neither parsed
            /// nor checked here, and this code does not read or change the combined Padding entry.
            /// </summary>
            public static string GetPaddingBottom(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(PaddingBottom);
            }

            public static void SetPaddingBottom(IPropertyBag properties, string value)
            {
                // Any string, including null, goes straight to the bag. How null is handled is up
                // to the IPropertyBag implementation, not this method.
                properties.SetPropertyValue(PaddingBottom, value);
            }

            public static string PaddingLeft_DisplayName
            {
                get
                {
                    return "PaddingLeft";
                }
            }

            public static string GetPaddingLeft(IPropertyBag properties)
            {
                // Uses the same key-based read as PaddingBottom, under the PaddingLeft key. A
                // value written through SetPadding is not split into this key by the code here.
                return properties.GetPropertyValue<string>(PaddingLeft);
            }

            public static void SetPaddingLeft(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(PaddingLeft, value);
            }

            public static string PaddingRight_DisplayName
            {
                get
                {
                    return "PaddingRight";
                }
            }

            public static string GetPaddingRight(IPropertyBag properties)
            {
                // Reads the right-side padding text only. The positional Right property further
                // down is a different key and is unrelated to this one.
                return properties.GetPropertyValue<string>(PaddingRight);
            }

            public static void SetPaddingRight(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(PaddingRight, value);
            }

            public static string PaddingTop_DisplayName
            {
                get
                {
                    return "PaddingTop";
                }
            }

            public static string GetPaddingTop(IPropertyBag properties)
            {
                // Returns the text stored under PaddingTop. With PaddingLeft, PaddingRight and
                // PaddingBottom, it forms four independent entries that can each be set or left
                // alone.
                return properties.GetPropertyValue<string>(PaddingTop);
            }

            public static void SetPaddingTop(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(PaddingTop, value);
            }

            public static string Position_DisplayName
            {
                get
                {
                    return "Position";
                }
            }

            public static string GetPosition(IPropertyBag properties)
            {
                // Returns the stored string as is. Values written through SetPosition pass the
                // Position_Values check first, and Position_Enum at the end of this class maps its
                // members to those same constants.
                return properties.GetPropertyValue<string>(Position);
            }

            public static void SetPosition(IPropertyBag properties, string value)
            {
                // Position text is checked against Position_Values before it is stored. For
                // example, Position_Enum.Relative carries Position_Values.Relative through its
                // EnumerationValue attribute, so writing that constant's text passes the same list
                // the check uses.
                Properties.ValueInConstants<string>(value, typeof(Position_Values));
				properties.SetPropertyValue(Position, value);
            }

            public static string ResponsiveRuleId_DisplayName
            {
                get
                {
                    // Unlike the other display names, this returns the ResponsiveRuleId key itself
                    // rather than a literal. The shown name and the storage key are therefore the
                    // same string, and changing the key also changes what is displayed.
                    return ResponsiveRuleId;
                }
            }

            public static string GetResponsiveRuleId(IPropertyBag properties)
            {
                // The rule id is kept as an untyped string. Nothing here checks that it is
                // non-empty or that it refers to an existing rule.
                return properties.GetPropertyValue<string>(ResponsiveRuleId);
            }

            public static void SetResponsiveRuleId(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(ResponsiveRuleId, value);
            }

            public static string Right_DisplayName
            {
                get
                {
                    return "Right";
                }
            }

            public static string GetRight(IPropertyBag properties)
            {
                // Right is free text with no vocabulary check, like Top below. Both are read and
                // written as plain strings under their own keys.
                return properties.GetPropertyValue<string>(Right);
            }

            public static void SetRight(IPropertyBag properties, string value)
            {
                // Stores the text unchanged. Any validation of units or numbers has to happen
                // before this call or where the value is used.
                properties.SetPropertyValue(Right, value);
            }

            public static string ShadowColor_DisplayName
            {
                get
                {
                    return "Shadow Color";
                }
            }

            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetShadowColor(IPropertyBag properties)
            {
                // Shadow color is read as a ColorType2. It is a separate entry from TextShadow,
                // which holds a MultipleShadowType, so changing one does not change the other.
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(ShadowColor);
            }

            public static void SetShadowColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
            {
                properties.SetPropertyValue(ShadowColor, value);
            }

            public static string TextAlign_DisplayName
            {
                get
                {
                    return "TextAlign";
                }
            }

            public static string GetTextAlign(IPropertyBag properties)
            {
                // Returns the stored alignment text. When it was written through SetTextAlign, it
                // passed the TextAlign_Values check first.
                return properties.GetPropertyValue<string>(TextAlign);
            }

            public static void SetTextAlign(IPropertyBag properties, string value)
            {
                // The check against TextAlign_Values comes before the write, so a value that the
                // check rejects by throwing never reaches the bag.
                Properties.ValueInConstants<string>(value, typeof(TextAlign_Values));
				properties.SetPropertyValue(TextAlign, value);
            }

            public static string TextDecoration_DisplayName
            {
                get
                {
                    return "TextDecoration";
                }
            }

            public static string GetTextDecoration(IPropertyBag properties)
            {
                // Reads the decoration text. Its accepted vocabulary is the TextDecoration_Values
                // class used by the setter below.
                return properties.GetPropertyValue<string>(TextDecoration);
            }

            public static void SetTextDecoration(IPropertyBag properties, string value)
            {
                // Same check-then-write order as the other enumerated setters, here using
                // TextDecoration_Values.
                Properties.ValueInConstants<string>(value, typeof(TextDecoration_Values));
				properties.SetPropertyValue(TextDecoration, value);
            }

            public static string TextIndent_DisplayName
            {
                get
                {
                    return "TextIndent";
                }
            }

            public static string GetTextIndent(IPropertyBag properties)
            {
                // Text indent is free-form text with no vocabulary check, in contrast to the
                // enumerated text properties around it.
                return properties.GetPropertyValue<string>(TextIndent);
            }

            public static void SetTextIndent(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(TextIndent, value);
            }

            public static string TextOverflow_DisplayName
            {
                get
                {
                    // Display names mix forms, some with spaces like "Text Overflow" and some
                    // without like "TextAlign". Because they are only returned for display and
                    // never parsed, either form works.
                    return "Text Overflow";
                }
            }

            public static string GetTextOverflow(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(TextOverflow);
            }

            public static void SetTextOverflow(IPropertyBag properties, string value)
            {
                // Checked against TextOverflow_Values before storing. The order matters: writing
                // first would leave an unchecked value in the bag if the check then threw.
                Properties.ValueInConstants<string>(value, typeof(TextOverflow_Values));
				properties.SetPropertyValue(TextOverflow, value);
            }

            public static string TextShadow_DisplayName
            {
                get
                {
                    return "Text Shadow";
                }
            }

            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType GetTextShadow(IPropertyBag properties)
            {
                // Text shadow is a MultipleShadowType object, read with a matching type argument.
                // It is independent of the ShadowColor and VerticalShadow entries.
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType>(TextShadow);
            }

            public static void SetTextShadow(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType value)
            {
                // Writes the shadow object directly. No ValueInConstants step applies to
                // object-typed properties in this class.
                properties.SetPropertyValue(TextShadow, value);
            }

            public static string TextTransform_DisplayName
            {
                get
                {
                    return "TextTransform";
                }
            }

            public static string GetTextTransform(IPropertyBag properties)
            {
                // Returns the transform text. Values written through SetTextTransform were checked
                // against TextTransform_Values.
                return properties.GetPropertyValue<string>(TextTransform);
            }

            public static void SetTextTransform(IPropertyBag properties, string value)
            {
                // Checks against TextTransform_Values first, then writes, following the same order
                // as every other enumerated setter in this class.
                Properties.ValueInConstants<string>(value, typeof(TextTransform_Values));
				properties.SetPropertyValue(TextTransform, value);
            }

            public static string CanRename_DisplayName
            {
                get
                {
                    return "CanRename";
                }
            }

            public static bool GetCanRename(IPropertyBag properties)
            {
                // Reads a bool. Because bool is a value type, the result can never be null; what
                // comes back when no entry exists under CanRename is decided by the bag.
                return properties.GetPropertyValue<bool>(CanRename);
            }

            public static void SetCanRename(IPropertyBag properties, bool value)
            {
                // Stores the flag as is. This class never reads it to allow or block anything; it
                // only records it.
                properties.SetPropertyValue(CanRename, value);
            }

            public static string Description_DisplayName
            {
                get
                {
                    return "Description";
                }
            }

            public static string GetDescription(IPropertyBag properties)
            {
                // Description is free text, stored and returned without trimming, length limits or
                // checks.
                return properties.GetPropertyValue<string>(Description);
            }

            public static void SetDescription(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Description, value);
            }

            public static string ExternalClass_DisplayName
            {
                get
                {
                    return "External class";
                }
            }

            public static bool GetExternalClass(IPropertyBag properties)
            {
                // ExternalClass is a bool flag, read the same way as CanRename, with the bag
                // deciding the result when the entry is absent.
                return properties.GetPropertyValue<bool>(ExternalClass);
            }

            public static void SetExternalClass(IPropertyBag properties, bool value)
            {
                // Stores the flag under the ExternalClass key. This accessor does not read or
                // change any other property, such as Name.
                properties.SetPropertyValue(ExternalClass, value);
            }

            public static string Name_DisplayName
            {
                get
                {
                    return "Name";
                }
            }

            public static string GetName(IPropertyBag properties)
            {
                // Reads the name string. This code enforces no uniqueness, emptiness or character
                // rules on it.
                return properties.GetPropertyValue<string>(Name);
            }

            public static void SetName(IPropertyBag properties, string value)
            {
                // Writes the name directly. Whether renaming is allowed is not checked here, even
                // though CanRename is stored in the same bag.
                properties.SetPropertyValue(Name, value);
            }

            public static string Top_DisplayName
            {
                get
                {
                    return "Top";
                }
            }

            public static string GetTop(IPropertyBag properties)
            {
                // Top is positional free text, read without parsing, like Right above.
                return properties.GetPropertyValue<string>(Top);
            }

            public static void SetTop(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Top, value);
            }

            public static string Vertical_DisplayName
            {
                get
                {
                    return "Vertical";
                }
            }

            public static string GetVertical(IPropertyBag properties)
            {
                // Vertical, VerticalShadow and VerticalAlign are three separate keys. Of the
                // three, only VerticalAlign has a vocabulary check in its setter.
                return properties.GetPropertyValue<string>(Vertical);
            }

            public static void SetVertical(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Vertical, value);
            }

            public static string VerticalShadow_DisplayName
            {
                get
                {
                    return "Vertical Shadow";
                }
            }

            public static string GetVerticalShadow(IPropertyBag properties)
            {
                // Reads the vertical shadow offset as plain text. It is stored apart from the
                // TextShadow object and is not derived from it.
                return properties.GetPropertyValue<string>(VerticalShadow);
            }

            public static void SetVerticalShadow(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(VerticalShadow, value);
            }

            public static string VerticalAlign_DisplayName
            {
                get
                {
                    return "VerticalAlign";
                }
            }

            public static string GetVerticalAlign(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(VerticalAlign);
            }

            public static void SetVerticalAlign(IPropertyBag properties, string value)
            {
                // Checked against VerticalAlign_Values before the write, so this is the one
                // vertical-related property whose stored text is restricted by its setter.
                Properties.ValueInConstants<string>(value, typeof(VerticalAlign_Values));
				properties.SetPropertyValue(VerticalAlign, value);
            }

            public static string Visibility_DisplayName
            {
                get
                {
                    return "Visibility";
                }
            }

            public static string GetVisibility(IPropertyBag properties)
            {
                // Returns the stored visibility text. Values written through SetVisibility have
                // passed the Visibility_Values check.
                return properties.GetPropertyValue<string>(Visibility);
            }

            public static void SetVisibility(IPropertyBag properties, string value)
            {
                // Validates against Visibility_Values first, then writes. If the check throws, the
                // previous value in the bag stays in place.
                Properties.ValueInConstants<string>(value, typeof(Visibility_Values));
				properties.SetPropertyValue(Visibility, value);
            }

            public static string WhiteSpace_DisplayName
            {
                get
                {
                    return "WhiteSpace";
                }
            }

            public static string GetWhiteSpace(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(WhiteSpace);
            }

            public static void SetWhiteSpace(IPropertyBag properties, string value)
            {
                // Checked against WhiteSpace_Values before storing, using the same order as the
                // other enumerated setters.
                Properties.ValueInConstants<string>(value, typeof(WhiteSpace_Values));
				properties.SetPropertyValue(WhiteSpace, value);
            }

            public static string Width_DisplayName
            {
                get
                {
                    return "Width";
                }
            }

            public static string GetWidth(IPropertyBag properties)
            {
                // Width is unchecked free text, so strings such as "100%" or "auto" are stored
                // without any parsing.
                return properties.GetPropertyValue<string>(Width);
            }

            public static void SetWidth(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Width, value);
            }

            public static string WordSpacing_DisplayName
            {
                get
                {
                    return "WordSpacing";
                }
            }

            public static string GetWordSpacing(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(WordSpacing);
            }

            public static void SetWordSpacing(IPropertyBag properties, string value)
            {
                // Word spacing is stored as given, with no unit or range check.
                properties.SetPropertyValue(WordSpacing, value);
            }

            public static string ZIndex_DisplayName
            {
                get
                {
                    return "Z-Index";
                }
            }

            public static string GetZIndex(IPropertyBag properties)
            {
                // Z-index is kept as a string, not an int. Text like "10" or "auto" is stored
                // without being parsed, and converting it to a number is left to the code that
                // uses it.
                return properties.GetPropertyValue<string>(ZIndex);
            }

            public static void SetZIndex(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(ZIndex, value);
            }
            #endregion

            #region Enums

            /// <summary>
            /// Each member carries an EnumerationValue attribute naming the constant that holds its
            /// text. Null is the first member, so its underlying value is 0 and
            /// default(BorderStyle_Enum) is Null. Members and constants are listed in the same
            /// order, but the mapping goes through the attribute, not through position.
            /// </summary>
            public enum BorderStyle_Enum
            {
			   [EnumerationValue(BorderStyle_Values.Null)]
			   Null,            
		   [EnumerationValue(BorderStyle_Values.Dashed)]
			   Dashed,            
		   [EnumerationValue(BorderStyle_Values.Dotted)]
			   Dotted,            
		   [EnumerationValue(BorderStyle_Values.Double)]
			   Double,            
		   [EnumerationValue(BorderStyle_Values.Groove)]
			   Groove,            
		   [EnumerationValue(BorderStyle_Values.Inset)]
			   Inset,            
		   [EnumerationValue(BorderStyle_Values.None)]
			   None,            
		   [EnumerationValue(BorderStyle_Values.Outset)]
			   Outset,            
		   [EnumerationValue(BorderStyle_Values.Ridge)]
			   Ridge,            
		   [EnumerationValue(BorderStyle_Values.Solid)]
			   Solid,            
			}
			
			/// <summary>
			/// These are const fields because attribute arguments must be compile-time constants.
			/// Const strings are copied into every assembly that uses them at build time, so
			/// changing one of these texts requires rebuilding anything that depends on it.
			/// </summary>
			public static class BorderStyle_Values
			{
				public const String Null = "";
				public const String Dashed = "dashed";
				public const String Dotted = "dotted";
				public const String Double = "double";
				public const String Groove = "groove";
				public const String Inset = "inset";
				public const String None = "none";
				public const String Outset = "outset";
				public const String Ridge = "ridge";
				public const String Solid = "solid";
			}
			
            /// <summary>
            /// BoxSizing_Enum has Inherit but no PaddingBox. MozBoxSizing_Enum further down has
            /// PaddingBox but no Inherit. Both map "border-box" and "content-box" to identical text
            /// through separate constants.
            /// </summary>
            public enum BoxSizing_Enum
            {
			   [EnumerationValue(BoxSizing_Values.Null)]
			   Null,            
		   [EnumerationValue(BoxSizing_Values.BorderBox)]
			   BorderBox,            
		   [EnumerationValue(BoxSizing_Values.ContentBox)]
			   ContentBox,            
		   [EnumerationValue(BoxSizing_Values.Inherit)]
			   Inherit,            
			}
			
			public static class BoxSizing_Values
			{
				public const String Null = "";
				public const String BorderBox = "border-box";
				public const String ContentBox = "content-box";
				public const String Inherit = "inherit";
			}
			
            /// <summary>
            /// Clear_Enum counts Null as 0, Both as 1, Left as 2, None as 3 and Right as 4. Adding
            /// a member anywhere but the end shifts the numbers of later members, which matters
            /// wherever the number rather than the text is stored.
            /// </summary>
            public enum Clear_Enum
            {
			   [EnumerationValue(Clear_Values.Null)]
			   Null,            
		   [EnumerationValue(Clear_Values.Both)]
			   Both,            
		   [EnumerationValue(Clear_Values.Left)]
			   Left,            
		   [EnumerationValue(Clear_Values.None)]
			   None,            
		   [EnumerationValue(Clear_Values.Right)]
			   Right,            
			}
			
			public static class Clear_Values
			{
				public const String Null = "";
				public const String Both = "both";
				public const String Left = "left";
				public const String None = "none";
				public const String Right = "right";
			}
			
            /// <summary>
            /// After Null, members follow the alphabetical order of their text, for example NoDrop,
            /// then None, then NotAllowed. New members placed in that order renumber everything
            /// after them.
            /// </summary>
            public enum Cursor_Enum
            {
			   [EnumerationValue(Cursor_Values.Null)]
			   Null,            
		   [EnumerationValue(Cursor_Values.Alias)]
			   Alias,            
		   [EnumerationValue(Cursor_Values.AllScroll)]
			   AllScroll,            
		   [EnumerationValue(Cursor_Values.Auto)]
			   Auto,            
		   [EnumerationValue(Cursor_Values.Cell)]
			   Cell,            
		   [EnumerationValue(Cursor_Values.ColResize)]
			   ColResize,            
		   [EnumerationValue(Cursor_Values.ContextMenu)]
			   ContextMenu,            
		   [EnumerationValue(Cursor_Values.Copy)]
			   Copy,            
		   [EnumerationValue(Cursor_Values.Crosshair)]
			   Crosshair,            
		   [EnumerationValue(Cursor_Values.Default)]
			   Default,            
		   [EnumerationValue(Cursor_Values.EResize)]
			   EResize,            
		   [EnumerationValue(Cursor_Values.EwResize)]
			   EwResize,            
		   [EnumerationValue(Cursor_Values.Hand)]
			   Hand,            
		   [EnumerationValue(Cursor_Values.Help)]
			   Help,            
		   [EnumerationValue(Cursor_Values.Move)]
			   Move,            
		   [EnumerationValue(Cursor_Values.NeResize)]
			   NeResize,            
		   [EnumerationValue(Cursor_Values.NeswResize)]
			   NeswResize,            
		   [EnumerationValue(Cursor_Values.NoDrop)]
			   NoDrop,            
		   [EnumerationValue(Cursor_Values.None)]
			   None,            
		   [EnumerationValue(Cursor_Values.NotAllowed)]
			   NotAllowed,            
		   [EnumerationValue(Cursor_Values.NResize)]
			   NResize,            
		   [EnumerationValue(Cursor_Values.NsResize)]
			   NsResize,            
		   [EnumerationValue(Cursor_Values.NwResize)]
			   NwResize,            
		   [EnumerationValue(Cursor_Values.NwseResize)]
			   NwseResize,            
		   [EnumerationValue(Cursor_Values.Pointer)]
			   Pointer,            
		   [EnumerationValue(Cursor_Values.Progress)]
			   Progress,            
		   [EnumerationValue(Cursor_Values.RowResize)]
			   RowResize,            
		   [EnumerationValue(Cursor_Values.SeResize)]
			   SeResize,            
		   [EnumerationValue(Cursor_Values.SResize)]
			   SResize,            
		   [EnumerationValue(Cursor_Values.SwResize)]
			   SwResize,            
		   [EnumerationValue(Cursor_Values.Text)]
			   Text,            
		   [EnumerationValue(Cursor_Values.VerticalText)]
			   VerticalText,            
		   [EnumerationValue(Cursor_Values.Wait)]
			   Wait,            
		   [EnumerationValue(Cursor_Values.WResize)]
			   WResize,            
			}
			
			/// <summary>
			/// Multiword names become lowercase hyphenated text. For example, NwseResize becomes
			/// "nwse-resize" and VerticalText becomes "vertical-text", while single words like
			/// Pointer become "pointer".
			/// </summary>
			public static class Cursor_Values
			{
				public const String Null = "";
				public const String Alias = "alias";
				public const String AllScroll = "all-scroll";
				public const String Auto = "auto";
				public const String Cell = "cell";
				public const String ColResize = "col-resize";
				public const String ContextMenu = "context-menu";
				public const String Copy = "copy";
				public const String Crosshair = "crosshair";
				public const String Default = "default";
				public const String EResize = "e-resize";
				public const String EwResize = "ew-resize";
				public const String Hand = "hand";
				public const String Help = "help";
				public const String Move = "move";
				public const String NeResize = "ne-resize";
				public const String NeswResize = "nesw-resize";
				public const String NoDrop = "no-drop";
				public const String None = "none";
				public const String NotAllowed = "not-allowed";
				public const String NResize = "n-resize";
				public const String NsResize = "ns-resize";
				public const String NwResize = "nw-resize";
				public const String NwseResize = "nwse-resize";
				public const String Pointer = "pointer";
				public const String Progress = "progress";
				public const String RowResize = "row-resize";
				public const String SeResize = "se-resize";
				public const String SResize = "s-resize";
				public const String SwResize = "sw-resize";
				public const String Text = "text";
				public const String VerticalText = "vertical-text";
				public const String Wait = "wait";
				public const String WResize = "w-resize";
			}
			
            /// <summary>
            /// Display_Enum maps each member to its display text. InlineBlock, for example, carries
            /// Display_Values.InlineBlock, whose text is "inline-block".
            /// </summary>
            public enum Display_Enum
            {
			   [EnumerationValue(Display_Values.Null)]
			   Null,            
		   [EnumerationValue(Display_Values.Block)]
			   Block,            
		   [EnumerationValue(Display_Values.Flex)]
			   Flex,            
		   [EnumerationValue(Display_Values.Grid)]
			   Grid,            
		   [EnumerationValue(Display_Values.Inherit)]
			   Inherit,            
		   [EnumerationValue(Display_Values.Inline)]
			   Inline,            
		   [EnumerationValue(Display_Values.InlineBlock)]
			   InlineBlock,            
		   [EnumerationValue(Display_Values.InlineFlex)]
			   InlineFlex,            
		   [EnumerationValue(Display_Values.InlineGrid)]
			   InlineGrid,            
		   [EnumerationValue(Display_Values.InlineTable)]
			   InlineTable,            
		   [EnumerationValue(Display_Values.ListItem)]
			   ListItem,            
		   [EnumerationValue(Display_Values.None)]
			   None,            
		   [EnumerationValue(Display_Values.RunIn)]
			   RunIn,            
		   [EnumerationValue(Display_Values.Table)]
			   Table,            
		   [EnumerationValue(Display_Values.TableCaption)]
			   TableCaption,            
		   [EnumerationValue(Display_Values.TableCell)]
			   TableCell,            
		   [EnumerationValue(Display_Values.TableColumn)]
			   TableColumn,            
		   [EnumerationValue(Display_Values.TableColumnGroup)]
			   TableColumnGroup,            
		   [EnumerationValue(Display_Values.TableFooterGroup)]
			   TableFooterGroup,            
		   [EnumerationValue(Display_Values.TableHeaderGroup)]
			   TableHeaderGroup,            
		   [EnumerationValue(Display_Values.TableRow)]
			   TableRow,            
		   [EnumerationValue(Display_Values.TableRowGroup)]
			   TableRowGroup,            
			}
			
			/// <summary>
			/// Table-related names keep each hyphen between words. TableFooterGroup becomes
			/// "table-footer-group", so matching against these constants has to use the exact
			/// hyphenated form.
			/// </summary>
			public static class Display_Values
			{
				public const String Null = "";
				public const String Block = "block";
				public const String Flex = "flex";
				public const String Grid = "grid";
				public const String Inherit = "inherit";
				public const String Inline = "inline";
				public const String InlineBlock = "inline-block";
				public const String InlineFlex = "inline-flex";
				public const String InlineGrid = "inline-grid";
				public const String InlineTable = "inline-table";
				public const String ListItem = "list-item";
				public const String None = "none";
				public const String RunIn = "run-in";
				public const String Table = "table";
				public const String TableCaption = "table-caption";
				public const String TableCell = "table-cell";
				public const String TableColumn = "table-column";
				public const String TableColumnGroup = "table-column-group";
				public const String TableFooterGroup = "table-footer-group";
				public const String TableHeaderGroup = "table-header-group";
				public const String TableRow = "table-row";
				public const String TableRowGroup = "table-row-group";
			}
			
            /// <summary>
            /// Float shares the texts "left", "none" and "right" with Clear but has its own
            /// constants and numbering. Float_Enum.Left is 1 while Clear_Enum.Left is 2, although
            /// both carry "left". Converting between the two enums therefore has to go through the
            /// text, not the number.
            /// </summary>
            public enum Float_Enum
            {
			   [EnumerationValue(Float_Values.Null)]
			   Null,            
		   [EnumerationValue(Float_Values.Left)]
			   Left,            
		   [EnumerationValue(Float_Values.None)]
			   None,            
		   [EnumerationValue(Float_Values.Right)]
			   Right,            
			}
			
			public static class Float_Values
			{
				public const String Null = "";
				public const String Left = "left";
				public const String None = "none";
				public const String Right = "right";
			}
			
            /// <summary>
            /// There are three font styles plus Null. Normal has value 2 here, while
            /// FontVariant_Enum.Normal has value 1 for the same text "normal".
            /// </summary>
            public enum FontStyle_Enum
            {
			   [EnumerationValue(FontStyle_Values.Null)]
			   Null,            
		   [EnumerationValue(FontStyle_Values.Italic)]
			   Italic,            
		   [EnumerationValue(FontStyle_Values.Normal)]
			   Normal,            
		   [EnumerationValue(FontStyle_Values.Oblique)]
			   Oblique,            
			}
			
			public static class FontStyle_Values
			{
				public const String Null = "";
				public const String Italic = "italic";
				public const String Normal = "normal";
				public const String Oblique = "oblique";
			}
			
            public enum FontVariant_Enum
            {
			   [EnumerationValue(FontVariant_Values.Null)]
			   Null,            
		   [EnumerationValue(FontVariant_Values.Normal)]
			   Normal,            
		   [EnumerationValue(FontVariant_Values.SmallCaps)]
			   SmallCaps,            
			}
			
			public static class FontVariant_Values
			{
				public const String Null = "";
				public const String Normal = "normal";
				public const String SmallCaps = "small-caps";
			}
			
            /// <summary>
            /// The V_ prefix exists because C# identifiers cannot start with a digit. V_100Thin
            /// through V_900Black have values 1 to 9, Bold is 10, and Normal is 13. V_700Bold
            /// ("700") and Bold ("bold") are different strings, so a text comparison treats them as
            /// distinct values.
            /// </summary>
            public enum FontWeight_Enum
            {
			   [EnumerationValue(FontWeight_Values.Null)]
			   Null,            
		   [EnumerationValue(FontWeight_Values.V_100Thin)]
			   V_100Thin,            
		   [EnumerationValue(FontWeight_Values.V_200Extralight)]
			   V_200Extralight,            
		   [EnumerationValue(FontWeight_Values.V_300Light)]
			   V_300Light,            
		   [EnumerationValue(FontWeight_Values.V_400Normal)]
			   V_400Normal,            
		   [EnumerationValue(FontWeight_Values.V_500Medium)]
			   V_500Medium,            
		   [EnumerationValue(FontWeight_Values.V_600Semibold)]
			   V_600Semibold,            
		   [EnumerationValue(FontWeight_Values.V_700Bold)]
			   V_700Bold,            
		   [EnumerationValue(FontWeight_Values.V_800Extrabold)]
			   V_800Extrabold,            
		   [EnumerationValue(FontWeight_Values.V_900Black)]
			   V_900Black,            
		   [EnumerationValue(FontWeight_Values.Bold)]
			   Bold,            
		   [EnumerationValue(FontWeight_Values.Bolder)]
			   Bolder,            
		   [EnumerationValue(FontWeight_Values.Lighter)]
			   Lighter,            
		   [EnumerationValue(FontWeight_Values.Normal)]
			   Normal,            
			}
			
			/// <summary>
			/// Numeric weights are stored as bare digit strings without units, such as "400". They
			/// stay strings, so "400" and the keyword "normal" never compare equal here.
			/// </summary>
			public static class FontWeight_Values
			{
				public const String Null = "";
				public const String V_100Thin = "100";
				public const String V_200Extralight = "200";
				public const String V_300Light = "300";
				public const String V_400Normal = "400";
				public const String V_500Medium = "500";
				public const String V_600Semibold = "600";
				public const String V_700Bold = "700";
				public const String V_800Extrabold = "800";
				public const String V_900Black = "900";
				public const String Bold = "bold";
				public const String Bolder = "bolder";
				public const String Lighter = "lighter";
				public const String Normal = "normal";
			}
			
            /// <summary>
            /// Each IME mode member maps to lowercase text. Auto, for example, is "auto", which is
            /// the same text as Cursor_Values.Auto and Overflow_Values.Auto but a separate
            /// constant.
            /// </summary>
            public enum ImeMode_Enum
            {
			   [EnumerationValue(ImeMode_Values.Null)]
			   Null,            
		   [EnumerationValue(ImeMode_Values.Active)]
			   Active,            
		   [EnumerationValue(ImeMode_Values.Auto)]
			   Auto,            
		   [EnumerationValue(ImeMode_Values.Disabled)]
			   Disabled,            
		   [EnumerationValue(ImeMode_Values.Inactive)]
			   Inactive,            
			}
			
			public static class ImeMode_Values
			{
				public const String Null = "";
				public const String Active = "active";
				public const String Auto = "auto";
				public const String Disabled = "disabled";
				public const String Inactive = "inactive";
			}
			
            /// <summary>
            /// Inset_Enum has only Null (0) and Inset (1). Its "inset" text equals
            /// BorderStyle_Values.Inset, yet the two enums number it differently:
            /// BorderStyle_Enum.Inset is 5.
            /// </summary>
            public enum Inset_Enum
            {
			   [EnumerationValue(Inset_Values.Null)]
			   Null,            
		   [EnumerationValue(Inset_Values.Inset)]
			   Inset,            
			}
			
			public static class Inset_Values
			{
				public const String Null = "";
				public const String Inset = "inset";
			}
			
            /// <summary>
            /// List marker position maps to "inside" or "outside", with Null as the zero member.
            /// </summary>
            public enum ListStylePosition_Enum
            {
			   [EnumerationValue(ListStylePosition_Values.Null)]
			   Null,            
		   [EnumerationValue(ListStylePosition_Values.Inside)]
			   Inside,            
		   [EnumerationValue(ListStylePosition_Values.Outside)]
			   Outside,            
			}
			
			public static class ListStylePosition_Values
			{
				public const String Null = "";
				public const String Inside = "inside";
				public const String Outside = "outside";
			}
			
            /// <summary>
            /// List style types follow the same pattern. LowerAlpha carries "lower-alpha" and
            /// UpperRoman carries "upper-roman", each reached through its EnumerationValue
            /// attribute.
            /// </summary>
            public enum ListStyleType_Enum
            {
			   [EnumerationValue(ListStyleType_Values.Null)]
			   Null,            
		   [EnumerationValue(ListStyleType_Values.Circle)]
			   Circle,            
		   [EnumerationValue(ListStyleType_Values.Decimal)]
			   Decimal,            
		   [EnumerationValue(ListStyleType_Values.Disc)]
			   Disc,            
		   [EnumerationValue(ListStyleType_Values.LowerAlpha)]
			   LowerAlpha,            
		   [EnumerationValue(ListStyleType_Values.LowerRoman)]
			   LowerRoman,            
		   [EnumerationValue(ListStyleType_Values.None)]
			   None,            
		   [EnumerationValue(ListStyleType_Values.Square)]
			   Square,            
		   [EnumerationValue(ListStyleType_Values.UpperRoman)]
			   UpperRoman,            
			}
			
			public static class ListStyleType_Values
			{
				public const String Null = "";
				public const String Circle = "circle";
				public const String Decimal = "decimal";
				public const String Disc = "disc";
				public const String LowerAlpha = "lower-alpha";
				public const String LowerRoman = "lower-roman";
				public const String None = "none";
				public const String Square = "square";
				public const String UpperRoman = "upper-roman";
			}
			
            /// <summary>
            /// Counts Null as 0, BorderBox as 1, ContentBox as 2 and PaddingBox as 3.
            /// BoxSizing_Enum.ContentBox is also 2, but its member 3 is Inherit, so equal numbers
            /// in these two enums do not always mean equal text.
            /// </summary>
            public enum MozBoxSizing_Enum
            {
			   [EnumerationValue(MozBoxSizing_Values.Null)]
			   Null,            
		   [EnumerationValue(MozBoxSizing_Values.BorderBox)]
			   BorderBox,            
		   [EnumerationValue(MozBoxSizing_Values.ContentBox)]
			   ContentBox,            
		   [EnumerationValue(MozBoxSizing_Values.PaddingBox)]
			   PaddingBox,            
			}
			
			public static class MozBoxSizing_Values
			{
				public const String Null = "";
				public const String BorderBox = "border-box";
				public const String ContentBox = "content-box";
				public const String PaddingBox = "padding-box";
			}
			
            /// <summary>
            /// This enum and Overflow_Values go together, and Overflow_Values is the class
            /// SetOverflow passes to ValueInConstants. For example, Overflow_Enum.Hidden has value
            /// 2 and carries "hidden".
            /// </summary>
            public enum Overflow_Enum
            {
			   [EnumerationValue(Overflow_Values.Null)]
			   Null,            
		   [EnumerationValue(Overflow_Values.Auto)]
			   Auto,            
		   [EnumerationValue(Overflow_Values.Hidden)]
			   Hidden,            
		   [EnumerationValue(Overflow_Values.Scroll)]
			   Scroll,            
		   [EnumerationValue(Overflow_Values.Visible)]
			   Visible,            
			}
			
			/// <summary>
			/// These texts are the Overflow_Values constants that SetOverflow passes to
			/// ValueInConstants before it writes.
			/// </summary>
			public static class Overflow_Values
			{
				public const String Null = "";
				public const String Auto = "auto";
				public const String Hidden = "hidden";
				public const String Scroll = "scroll";
				public const String Visible = "visible";
			}
			
            /// <summary>
            /// Counts Null as 0, Absolute as 1, Fixed as 2, Inherit as 3, Relative as 4 and Static
            /// as 5. Each member names its Position_Values constant, which is the class SetPosition
            /// passes to ValueInConstants.
            /// </summary>
            public enum Position_Enum
            {
			   [EnumerationValue(Position_Values.Null)]
			   Null,            
		   [EnumerationValue(Position_Values.Absolute)]
			   Absolute,            
		   [EnumerationValue(Position_Values.Fixed)]
			   Fixed,            
		   [EnumerationValue(Position_Values.Inherit)]
			   Inherit,            
		   [EnumerationValue(Position_Values.Relative)]
			   Relative,            
		   [EnumerationValue(Position_Values.Static)]
			   Static,            
			}
            #endregion
        }
    }
}
