/*
 * Holds the theme-style settings for a form class, read from and written to an IPropertyBag. Each
 * allowed value set for a style property appears twice: as a static class of string constants and
 * as an enum whose members carry the same strings in EnumerationValue attributes, so either form
 * can be used. Each property has a display-name getter and a static Get/Set pair that passes the
 * bag through to GetPropertyValue or SetPropertyValue under the FormClassThemeStyle key of the
 * same name. Some setters first call Properties.ValueInConstants with the matching _Values class;
 * the rest store what they are given. No state is kept here: everything lives in the bag passed to
 * each call.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;

namespace Jalnora.Elderen.Common
{
    #region Property Holder
   
    public static partial class Properties
    {
        public static partial class FormClassThemeStyle
        {
            /// <summary>
            /// These are the allowed background-attachment strings. Because they are const, callers
            /// compile the literal into their own code, so changing a value here takes effect only
            /// in code that is rebuilt.
            /// </summary>
            public static class BackgroundAttachment_Values
            {
                /// <summary>
                /// Null stands for no value chosen. It is the empty string, not a null reference,
                /// so a caller comparing against it must compare strings.
                /// </summary>
                public const string Null = "";
                public const string Fixed = "fixed";
                public const string Scroll = "scroll";
            }
            /// <summary>
            /// This enum mirrors BackgroundAttachment_Values member for member. Each
            /// EnumerationValue attribute must match the constant of the same name, or the two
            /// forms stop agreeing when a value is translated between them.
            /// </summary>
            public enum BackgroundAttachment_Enum
            {
                /// <summary>
                /// Null is declared first, so it has the numeric value 0. That makes
                /// default(BackgroundAttachment_Enum) Null, which maps to the empty string; Fixed
                /// is 1 and Scroll is 2.
                /// </summary>
                [EnumerationValue("")]
                Null,
                [EnumerationValue("fixed")]
                Fixed,
                [EnumerationValue("scroll")]
                Scroll
            }

            /// <summary>
            /// These are the allowed background-repeat strings. An empty Null entry comes first, as
            /// in every value set in this class.
            /// </summary>
            public static class BackgroundRepeat_Values
            {
                public const string Null = "";
                public const string NoRepeat = "no-repeat";
                public const string Repeat = "repeat";
                public const string RepeatX = "repeat-x";
                public const string RepeatY = "repeat-y";
            }
            /// <summary>
            /// The numeric values follow declaration order: Null 0, NoRepeat 1, Repeat 2, RepeatX
            /// 3, RepeatY 4. Inserting a member anywhere but the end shifts every later number,
            /// which matters to any code that stores the number rather than the string.
            /// </summary>
            public enum BackgroundRepeat_Enum
            {
                [EnumerationValue("")]
                Null,
                [EnumerationValue("no-repeat")]
                NoRepeat,
                [EnumerationValue("repeat")]
                Repeat,
                [EnumerationValue("repeat-x")]
                RepeatX,
                [EnumerationValue("repeat-y")]
                RepeatY
            }

            /// <summary>
            /// These are the allowed border-style strings. Null ("") and None ("none") are
            /// different entries: the first means nothing was set, the second is an explicit value.
            /// </summary>
            public static class BorderStyle_Values
            {
                public const string Null = "";
                public const string Dashed = "dashed";
                public const string Dotted = "dotted";
                public const string Double = "double";
                public const string Groove = "groove";
                public const string Inset = "inset";
                public const string None = "none";
                public const string Outset = "outset";
                public const string Ridge = "ridge";
                public const string Solid = "solid";
            }
            /// <summary>
            /// This enum mirrors BorderStyle_Values; Solid, last of ten members, has the numeric
            /// value 9. Keep the attribute strings identical to the constants when adding a style.
            /// </summary>
            public enum BorderStyle_Enum
            {
                [EnumerationValue("")]
                Null,
                [EnumerationValue("dashed")]
                Dashed,
                [EnumerationValue("dotted")]
                Dotted,
                [EnumerationValue("double")]
                Double,
                [EnumerationValue("groove")]
                Groove,
                [EnumerationValue("inset")]
                Inset,
                [EnumerationValue("none")]
                None,
                [EnumerationValue("outset")]
                Outset,
                [EnumerationValue("ridge")]
                Ridge,
                [EnumerationValue("solid")]
                Solid
            }

            /// <summary>
            /// These are the allowed box-sizing strings. Inherit is stored as the literal
            /// "inherit", like the other choices.
            /// </summary>
            public static class BoxSizing_Values
            {
                public const string Null = "";
                public const string BorderBox = "border-box";
                public const string ContentBox = "content-box";
                public const string Inherit = "inherit";
            }
            /// <summary>
            /// The members follow declaration order: Null 0, BorderBox 1, ContentBox 2, Inherit 3.
            /// Each attribute repeats the string of the BoxSizing_Values constant with the same
            /// name.
            /// </summary>
            public enum BoxSizing_Enum
            {
                [EnumerationValue("")]
                Null,
                [EnumerationValue("border-box")]
                BorderBox,
                [EnumerationValue("content-box")]
                ContentBox,
                [EnumerationValue("inherit")]
                Inherit
            }

            /// <summary>
            /// These are the allowed clear strings. As in BorderStyle_Values, the empty Null and
            /// the explicit "none" are kept apart.
            /// </summary>
            public static class Clear_Values
            {
                public const string Null = "";
                public const string Both = "both";
                public const string Left = "left";
                public const string None = "none";
                public const string Right = "right";
            }
            /// <summary>
            /// The members follow declaration order: Null 0, Both 1, Left 2, None 3, Right 4.
            /// Reordering them would change these numbers but not the attribute strings.
            /// </summary>
            public enum Clear_Enum
            {
                [EnumerationValue("")]
                Null,
                [EnumerationValue("both")]
                Both,
                [EnumerationValue("left")]
                Left,
                [EnumerationValue("none")]
                None,
                [EnumerationValue("right")]
                Right
            }

            /// <summary>
            /// These are the allowed cursor strings: 33 named cursors plus the empty Null, 34
            /// entries in all.
            /// </summary>
            public static class Cursor_Values
            {
                public const string Null = "";
                public const string Alias = "alias";
                public const string AllScroll = "all-scroll";
                public const string Auto = "auto";
                public const string Cell = "cell";
                public const string ColResize = "col-resize";
                public const string ContextMenu = "context-menu";
                public const string Copy = "copy";
                public const string Crosshair = "crosshair";
                public const string Default = "default";
                public const string EResize = "e-resize";
                public const string EwResize = "ew-resize";
                public const string Hand = "hand";
                public const string Help = "help";
                public const string Move = "move";
                public const string NeResize = "ne-resize";
                public const string NeswResize = "nesw-resize";
                public const string NoDrop = "no-drop";
                public const string None = "none";
                public const string NotAllowed = "not-allowed";
                public const string NResize = "n-resize";
                public const string NsResize = "ns-resize";
                public const string NwResize = "nw-resize";
                public const string NwseResize = "nwse-resize";
                public const string Pointer = "pointer";
                public const string Progress = "progress";
                public const string RowResize = "row-resize";
                public const string SeResize = "se-resize";
                public const string SResize = "s-resize";
                public const string SwResize = "sw-resize";
                public const string Text = "text";
                public const string VerticalText = "vertical-text";
                public const string Wait = "wait";
                public const string WResize = "w-resize";
            }
            /// <summary>
            /// This enum mirrors Cursor_Values with 34 members. Null is 0 and WResize, the last, is
            /// 33.
            /// </summary>
            public enum Cursor_Enum
            {
                /// <summary>
                /// As in the other enums, a default-initialised Cursor_Enum is Null, and its
                /// attribute gives the empty string.
                /// </summary>
                [EnumerationValue("")]
                Null,
                [EnumerationValue("alias")]
                Alias,
                [EnumerationValue("all-scroll")]
                AllScroll,
                [EnumerationValue("auto")]
                Auto,
                [EnumerationValue("cell")]
                Cell,
                [EnumerationValue("col-resize")]
                ColResize,
                [EnumerationValue("context-menu")]
                ContextMenu,
                [EnumerationValue("copy")]
                Copy,
                [EnumerationValue("crosshair")]
                Crosshair,
                [EnumerationValue("default")]
                Default,
                [EnumerationValue("e-resize")]
                EResize,
                [EnumerationValue("ew-resize")]
                EwResize,
                [EnumerationValue("hand")]
                Hand,
                [EnumerationValue("help")]
                Help,
                [EnumerationValue("move")]
                Move,
                [EnumerationValue("ne-resize")]
                NeResize,
                [EnumerationValue("nesw-resize")]
                NeswResize,
                [EnumerationValue("no-drop")]
                NoDrop,
                [EnumerationValue("none")]
                None,
                [EnumerationValue("not-allowed")]
                NotAllowed,
                [EnumerationValue("n-resize")]
                NResize,
                [EnumerationValue("ns-resize")]
                NsResize,
                [EnumerationValue("nw-resize")]
                NwResize,
                [EnumerationValue("nwse-resize")]
                NwseResize,
                [EnumerationValue("pointer")]
                Pointer,
                [EnumerationValue("progress")]
                Progress,
                [EnumerationValue("row-resize")]
                RowResize,
                [EnumerationValue("se-resize")]
                SeResize,
                [EnumerationValue("s-resize")]
                SResize,
                [EnumerationValue("sw-resize")]
                SwResize,
                [EnumerationValue("text")]
                Text,
                [EnumerationValue("vertical-text")]
                VerticalText,
                [EnumerationValue("wait")]
                Wait,
                [EnumerationValue("w-resize")]
                WResize
            }

            /// <summary>
            /// Every display name is the text shown for a property and is separate from the bag
            /// key. Here the two may read the same, but elsewhere they differ, as with "Margin
            /// Bottom" or "Max-Height".
            /// </summary>
            public static string Height_DisplayName { get { return "Height" ; } }
            /// <summary>
            /// Reads the value stored under the Height key and returns it as a string. What comes
            /// back for a property that was never set is up to the bag's GetPropertyValue.
            /// </summary>
            public static string GetHeight(IPropertyBag properties)
            { return properties.GetPropertyValue<string>(FormClassThemeStyle.Height); }
            /// <summary>
            /// Stores the value unchecked: any string, including an empty one, is passed straight
            /// to the bag.
            /// </summary>
            public static void SetHeight(IPropertyBag properties, string value)
            { properties.SetPropertyValue(FormClassThemeStyle.Height, value); }
           
            /// <summary>
            /// This is the first property whose setter checks its value against a constants class
            /// before storing.
            /// </summary>
            public static string ImeMode_DisplayName { get { return "ImeMode" ; } }
            public static string GetImeMode(IPropertyBag properties)
            { return properties.GetPropertyValue<string>(FormClassThemeStyle.ImeMode); }
            /// <summary>
            /// Validated setter: ValueInConstants runs before SetPropertyValue.
            /// </summary>
            public static void SetImeMode(IPropertyBag properties, string value)
            { 
                // The check receives the _Values class itself as a Type, so the allowed set is
                // whatever constants that class declares. The call's return value is not used
                // here.
                Properties.ValueInConstants<string>(value, typeof(FormClassThemeStyle.ImeMode_Values));
                // The store comes after the check. If the check rejects the value by throwing, the
                // bag is left unchanged.
                properties.SetPropertyValue(FormClassThemeStyle.ImeMode, value); 
            }
            
            /// <summary>
            /// The Left, LetterSpacing and similar string properties below follow the same
            /// unchecked pattern as Height.
            /// </summary>
            public static string Left_DisplayName { get { return "Left" ; } }
            public static string GetLeft(IPropertyBag properties)
            { return properties.GetPropertyValue<string>(FormClassThemeStyle.Left); }
            public static void SetLeft(IPropertyBag properties, string value)
            { properties.SetPropertyValue(FormClassThemeStyle.Left, value); }
            
            public static string LetterSpacing_DisplayName { get { return "LetterSpacing" ; } }
            public static string GetLetterSpacing(IPropertyBag properties)
            { return properties.GetPropertyValue<string>(FormClassThemeStyle.LetterSpacing); }
            public static void SetLetterSpacing(IPropertyBag properties, string value)
            { properties.SetPropertyValue(FormClassThemeStyle.LetterSpacing, value); }
            
            /// <summary>
            /// ListStyleImage stores an object rather than a string.
            /// </summary>
            public static string ListStyleImage_DisplayName { get { return "ListStyleImage" ; } }
            /// <summary>
            /// The type argument to GetPropertyValue must match what was stored under this key.
            /// Here that is a LocalizableImageReference, written only by SetListStyleImage in this
            /// class.
            /// </summary>
            public static LocalizableImageReference GetListStyleImage(IPropertyBag properties)
            { return properties.GetPropertyValue<LocalizableImageReference>(FormClassThemeStyle.ListStyleImage); }
            /// <summary>
            /// No check against a constants class here, since the value is an object reference.
            /// </summary>
            public static void SetListStyleImage(IPropertyBag properties, LocalizableImageReference value)
            { properties.SetPropertyValue(FormClassThemeStyle.ListStyleImage, value); }
            
            public static string ListStylePosition_DisplayName { get { return "ListStylePosition" ; } }
            /// <summary>
            /// Returns the raw string, not ListStylePosition_Enum. Converting to the enum is left
            /// to the caller.
            /// </summary>
            public static string GetListStylePosition(IPropertyBag properties)
            { return properties.GetPropertyValue<string>(FormClassThemeStyle.ListStylePosition); }
            public static void SetListStylePosition(IPropertyBag properties, string value)
            { 
                // Only values declared in ListStylePosition_Values pass this check. The order is
                // the same as in SetImeMode: check first, then store.
                Properties.ValueInConstants<string>(value, typeof(FormClassThemeStyle.ListStylePosition_Values));
                properties.SetPropertyValue(FormClassThemeStyle.ListStylePosition, value); 
            }
            
            public static string ListStyleType_DisplayName { get { return "ListStyleType" ; } }
            public static string GetListStyleType(IPropertyBag properties)
            { return properties.GetPropertyValue<string>(FormClassThemeStyle.ListStyleType); }
            /// <summary>
            /// List-style type is validated in the same way.
            /// </summary>
            public static void SetListStyleType(IPropertyBag properties, string value)
            { 
                // Adding a new list-style type means adding a constant to ListStyleType_Values, or
                // this check will not accept it.
                Properties.ValueInConstants<string>(value, typeof(FormClassThemeStyle.ListStyleType_Values));
                properties.SetPropertyValue(FormClassThemeStyle.ListStyleType, value); 
            }
            
            /// <summary>
            /// Margin holds the combined margin as a MultipleMarginType. The per-side entries that
            /// follow use keys of their own.
            /// </summary>
            public static string Margin_DisplayName { get { return "Margin" ; } }
            public static MultipleMarginType GetMargin(IPropertyBag properties)
            { return properties.GetPropertyValue<MultipleMarginType>(FormClassThemeStyle.Margin); }
            /// <summary>
            /// Setting Margin does not touch MarginBottom, MarginLeft, MarginRight or MarginTop in
            /// this code. The bag keeps them as separate entries, so a caller that changes one form
            /// must update the other itself if they are to stay in step.
            /// </summary>
            public static void SetMargin(IPropertyBag properties, MultipleMarginType value)
            { properties.SetPropertyValue(FormClassThemeStyle.Margin, value); }
            
            /// <summary>
            /// The display name contains a space, "Margin Bottom", while the key has none, so the
            /// two cannot be used in place of each other.
            /// </summary>
            public static string MarginBottom_DisplayName { get { return "Margin Bottom" ; } }
            public static string GetMarginBottom(IPropertyBag properties)
            { return properties.GetPropertyValue<string>(FormClassThemeStyle.MarginBottom); }
            /// <summary>
            /// Per-side margins accept any string without a check.
            /// </summary>
            public static void SetMarginBottom(IPropertyBag properties, string value)
            { properties.SetPropertyValue(FormClassThemeStyle.MarginBottom, value); }
            
            public static string MarginLeft_DisplayName { get { return "Margin Left" ; } }
            public static string GetMarginLeft(IPropertyBag properties)
            { return properties.GetPropertyValue<string>(FormClassThemeStyle.MarginLeft); }
            public static void SetMarginLeft(IPropertyBag properties, string value)
            { properties.SetPropertyValue(FormClassThemeStyle.MarginLeft, value); }
            
            public static string MarginRight_DisplayName { get { return "Margin Right" ; } }
            public static string GetMarginRight(IPropertyBag properties)
            { return properties.GetPropertyValue<string>(FormClassThemeStyle.MarginRight); }
            public static void SetMarginRight(IPropertyBag properties, string value)
            { properties.SetPropertyValue(FormClassThemeStyle.MarginRight, value); }
            
            public static string MarginTop_DisplayName { get { return "Margin Top" ; } }
            public static string GetMarginTop(IPropertyBag properties)
            { return properties.GetPropertyValue<string>(FormClassThemeStyle.MarginTop); }
            public static void SetMarginTop(IPropertyBag properties, string value)
            { properties.SetPropertyValue(FormClassThemeStyle.MarginTop, value); }
            
            /// <summary>
            /// The display name uses a hyphen, "Max-Height". The key and the accessor names do not.
            /// </summary>
            public static string MaxHeight_DisplayName { get { return "Max-Height" ; } }
            public static string GetMaxHeight(IPropertyBag properties)
            { return properties.GetPropertyValue<string>(FormClassThemeStyle.MaxHeight); }
            /// <summary>
            /// Max and min sizes are stored unchecked, so nothing here ensures that MinHeight is no
            /// larger than MaxHeight.
            /// </summary>
            public static void SetMaxHeight(IPropertyBag properties, string value)
            { properties.SetPropertyValue(FormClassThemeStyle.MaxHeight, value); }
            
            public static string MaxWidth_DisplayName { get { return "Max-Width" ; } }
            public static string GetMaxWidth(IPropertyBag properties)
            { return properties.GetPropertyValue<string>(FormClassThemeStyle.MaxWidth); }
            public static void SetMaxWidth(IPropertyBag properties, string value)
            { properties.SetPropertyValue(FormClassThemeStyle.MaxWidth, value); }
            
            public static string MinHeight_DisplayName { get { return "Min-Height" ; } }
            public static string GetMinHeight(IPropertyBag properties)
            { return properties.GetPropertyValue<string>(FormClassThemeStyle.MinHeight); }
            public static void SetMinHeight(IPropertyBag properties, string value)
            { properties.SetPropertyValue(FormClassThemeStyle.MinHeight, value); }
            
            public static string MinWidth_DisplayName { get { return "Min-Width" ; } }
            public static string GetMinWidth(IPropertyBag properties)
            { return properties.GetPropertyValue<string>(FormClassThemeStyle.MinWidth); }
            public static void SetMinWidth(IPropertyBag properties, string value)
            { properties.SetPropertyValue(FormClassThemeStyle.MinWidth, value); }
            
            /// <summary>
            /// Opacity is kept as a string, not a number, so no range is enforced here.
            /// </summary>
            public static string Opacity_DisplayName { get { return "Opacity" ; } }
            public static string GetOpacity(IPropertyBag properties)
            { return properties.GetPropertyValue<string>(FormClassThemeStyle.Opacity); }
            /// <summary>
            /// Any string is stored as is, including one that is not a number.
            /// </summary>
            public static void SetOpacity(IPropertyBag properties, string value)
            { properties.SetPropertyValue(FormClassThemeStyle.Opacity, value); }
            
            /// <summary>
            /// Overflow is restricted to the constants in Overflow_Values.
            /// </summary>
            public static string Overflow_DisplayName { get { return "Overflow" ; } }
            public static string GetOverflow(IPropertyBag properties)
            { return properties.GetPropertyValue<string>(FormClassThemeStyle.Overflow); }
            public static void SetOverflow(IPropertyBag properties, string value)
            { 
                // The check runs before the store, so a value rejected by throwing never reaches
                // the bag.
                Properties.ValueInConstants<string>(value, typeof(FormClassThemeStyle.Overflow_Values));
                properties.SetPropertyValue(FormClassThemeStyle.Overflow, value); 
            }
            
            /// <summary>
            /// Padding works like Margin: a combined MultiplePaddingType under one key, plus
            /// per-side strings under four other keys.
            /// </summary>
            public static string Padding_DisplayName { get { return "Padding" ; } }
            public static MultiplePaddingType GetPadding(IPropertyBag properties)
            { return properties.GetPropertyValue<MultiplePaddingType>(FormClassThemeStyle.Padding); }
            /// <summary>
            /// Writing the combined padding leaves PaddingBottom, PaddingLeft, PaddingRight and
            /// PaddingTop as they were.
            /// </summary>
            public static void SetPadding(IPropertyBag properties, MultiplePaddingType value)
            { properties.SetPropertyValue(FormClassThemeStyle.Padding, value); }
            
            /// <summary>
            /// Unlike the margin display names, the padding display names have no space, for
            /// example "PaddingBottom".
            /// </summary>
            public static string PaddingBottom_DisplayName { get { return "PaddingBottom" ; } }
            public static string GetPaddingBottom(IPropertyBag properties)
            { return properties.GetPropertyValue<string>(FormClassThemeStyle.PaddingBottom); }
            public static void SetPaddingBottom(IPropertyBag properties, string value)
            { properties.SetPropertyValue(FormClassThemeStyle.PaddingBottom, value); }
            
            public static string PaddingLeft_DisplayName { get { return "PaddingLeft" ; } }
            public static string GetPaddingLeft(IPropertyBag properties)
            { return properties.GetPropertyValue<string>(FormClassThemeStyle.PaddingLeft); }
            public static void SetPaddingLeft(IPropertyBag properties, string value)
            { properties.SetPropertyValue(FormClassThemeStyle.PaddingLeft, value); }
            
            public static string PaddingRight_DisplayName { get { return "PaddingRight" ; } }
            public static string GetPaddingRight(IPropertyBag properties)
            { return properties.GetPropertyValue<string>(FormClassThemeStyle.PaddingRight); }
            public static void SetPaddingRight(IPropertyBag properties, string value)
            { properties.SetPropertyValue(FormClassThemeStyle.PaddingRight, value); }
            
            public static string PaddingTop_DisplayName { get { return "PaddingTop" ; } }
            public static string GetPaddingTop(IPropertyBag properties)
            { return properties.GetPropertyValue<string>(FormClassThemeStyle.PaddingTop); }
            public static void SetPaddingTop(IPropertyBag properties, string value)
            { properties.SetPropertyValue(FormClassThemeStyle.PaddingTop, value); }
            
            /// <summary>
            /// Position is one of the validated properties.
            /// </summary>
            public static string Position_DisplayName { get { return "Position" ; } }
            public static string GetPosition(IPropertyBag properties)
            { return properties.GetPropertyValue<string>(FormClassThemeStyle.Position); }
            public static void SetPosition(IPropertyBag properties, string value)
            { 
                // Position_Values defines the accepted strings; keep it in step with whatever
                // reads Position back.
                Properties.ValueInConstants<string>(value, typeof(FormClassThemeStyle.Position_Values));
                properties.SetPropertyValue(FormClassThemeStyle.Position, value); 
            }
            
            /// <summary>
            /// Here the display name is the key FormClassThemeStyle.ResponsiveRuleId itself, not a
            /// literal. Renaming the key therefore also changes the displayed text.
            /// </summary>
            public static string ResponsiveRuleId_DisplayName { get { return FormClassThemeStyle.ResponsiveRuleId ; } }
            public static string GetResponsiveRuleId(IPropertyBag properties)
            { return properties.GetPropertyValue<string>(FormClassThemeStyle.ResponsiveRuleId); }
            /// <summary>
            /// The rule id is stored unchecked, so nothing here verifies that it refers to an
            /// existing rule.
            /// </summary>
            public static void SetResponsiveRuleId(IPropertyBag properties, string value)
            { properties.SetPropertyValue(FormClassThemeStyle.ResponsiveRuleId, value); }
            
            public static string Right_DisplayName { get { return "Right" ; } }
            public static string GetRight(IPropertyBag properties)
            { return properties.GetPropertyValue<string>(FormClassThemeStyle.Right); }
            public static void SetRight(IPropertyBag properties, string value)
            { properties.SetPropertyValue(FormClassThemeStyle.Right, value); }
            
            /// <summary>
            /// ShadowColor is stored as a ColorType2 object. Reads must use the same type argument,
            /// as GetShadowColor does.
            /// </summary>
            public static string ShadowColor_DisplayName { get { return "Shadow Color" ; } }
            public static ColorType2 GetShadowColor(IPropertyBag properties)
            { return properties.GetPropertyValue<ColorType2>(FormClassThemeStyle.ShadowColor); }
            /// <summary>
            /// The colour object goes into the bag unchecked.
            /// </summary>
            public static void SetShadowColor(IPropertyBag properties, ColorType2 value)
            { properties.SetPropertyValue(FormClassThemeStyle.ShadowColor, value); }
            
            /// <summary>
            /// Text alignment is validated against TextAlign_Values.
            /// </summary>
            public static string TextAlign_DisplayName { get { return "TextAlign" ; } }
            public static string GetTextAlign(IPropertyBag properties)
            { return properties.GetPropertyValue<string>(FormClassThemeStyle.TextAlign); }
            public static void SetTextAlign(IPropertyBag properties, string value)
            { 
                // The check comes first; the store follows only if the check returns normally.
                Properties.ValueInConstants<string>(value, typeof(FormClassThemeStyle.TextAlign_Values));
                properties.SetPropertyValue(FormClassThemeStyle.TextAlign, value); 
            }
            
            /// <summary>
            /// TextDecoration uses the same validated pattern.
            /// </summary>
            public static string TextDecoration_DisplayName { get { return "TextDecoration" ; } }
            public static string GetTextDecoration(IPropertyBag properties)
            { return properties.GetPropertyValue<string>(FormClassThemeStyle.TextDecoration); }
            public static void SetTextDecoration(IPropertyBag properties, string value)
            { 
                // The allowed decorations are whatever constants TextDecoration_Values declares.
                Properties.ValueInConstants<string>(value, typeof(FormClassThemeStyle.TextDecoration_Values));
                properties.SetPropertyValue(FormClassThemeStyle.TextDecoration, value); 
            }
            
            public static string TextIndent_DisplayName { get { return "TextIndent" ; } }
            public static string GetTextIndent(IPropertyBag properties)
            { return properties.GetPropertyValue<string>(FormClassThemeStyle.TextIndent); }
            public static void SetTextIndent(IPropertyBag properties, string value)
            { properties.SetPropertyValue(FormClassThemeStyle.TextIndent, value); }
            
            /// <summary>
            /// The display name is "Text Overflow" with a space. The property is separate from the
            /// Overflow property above.
            /// </summary>
            public static string TextOverflow_DisplayName { get { return "Text Overflow" ; } }
            public static string GetTextOverflow(IPropertyBag properties)
            { return properties.GetPropertyValue<string>(FormClassThemeStyle.TextOverflow); }
            public static void SetTextOverflow(IPropertyBag properties, string value)
            { 
                // Only strings listed in TextOverflow_Values are checked in; other text-related
                // strings such as TextIndent are not checked.
                Properties.ValueInConstants<string>(value, typeof(FormClassThemeStyle.TextOverflow_Values));
                properties.SetPropertyValue(FormClassThemeStyle.TextOverflow, value); 
            }
            
            /// <summary>
            /// TextShadow is a MultipleShadowType object. ShadowColor and VerticalShadow are
            /// separate entries, and nothing here keeps them in step with it.
            /// </summary>
            public static string TextShadow_DisplayName { get { return "Text Shadow" ; } }
            public static MultipleShadowType GetTextShadow(IPropertyBag properties)
            { return properties.GetPropertyValue<MultipleShadowType>(FormClassThemeStyle.TextShadow); }
            public static void SetTextShadow(IPropertyBag properties, MultipleShadowType value)
            { properties.SetPropertyValue(FormClassThemeStyle.TextShadow, value); }
            
            /// <summary>
            /// Text transform is validated against TextTransform_Values.
            /// </summary>
            public static string TextTransform_DisplayName { get { return "TextTransform" ; } }
            public static string GetTextTransform(IPropertyBag properties)
            { return properties.GetPropertyValue<string>(FormClassThemeStyle.TextTransform); }
            public static void SetTextTransform(IPropertyBag properties, string value)
            { 
                Properties.ValueInConstants<string>(value, typeof(FormClassThemeStyle.TextTransform_Values));
                properties.SetPropertyValue(FormClassThemeStyle.TextTransform, value); 
            }
            
            /// <summary>
            /// NavigationStyleClass holds a NavigationStyleThemeClassReference to another theme
            /// class, not a style value.
            /// </summary>
            public static string NavigationStyleClass_DisplayName { get { return "Navigation Style Class" ; } }
            public static NavigationStyleThemeClassReference GetNavigationStyleClass(IPropertyBag properties)
            { return properties.GetPropertyValue<NavigationStyleThemeClassReference>(FormClassThemeStyle.NavigationStyleClass); }
            /// <summary>
            /// The reference is stored unchecked, so nothing here confirms that the referenced
            /// class exists.
            /// </summary>
            public static void SetNavigationStyleClass(IPropertyBag properties, NavigationStyleThemeClassReference value)
            { properties.SetPropertyValue(FormClassThemeStyle.NavigationStyleClass, value); }
            
            /// <summary>
            /// PopupClass works like NavigationStyleClass but holds a PopupThemeClassReference.
            /// </summary>
            public static string PopupClass_DisplayName { get { return "Popup Class" ; } }
            public static PopupThemeClassReference GetPopupClass(IPropertyBag properties)
            { return properties.GetPropertyValue<PopupThemeClassReference>(FormClassThemeStyle.PopupClass); }
            public static void SetPopupClass(IPropertyBag properties, PopupThemeClassReference value)
            { properties.SetPropertyValue(FormClassThemeStyle.PopupClass, value); }
            
            /// <summary>
            /// Vertical alignment is validated against VerticalAlign_Values.
            /// </summary>
            public static string VerticalAlign_DisplayName { get { return "VerticalAlign" ; } }
            public static string GetVerticalAlign(IPropertyBag properties)
            { return properties.GetPropertyValue<string>(FormClassThemeStyle.VerticalAlign); }
            public static void SetVerticalAlign(IPropertyBag properties, string value)
            { 
                // VerticalAlign is checked, while Vertical and VerticalShadow below are stored
                // without a check.
                Properties.ValueInConstants<string>(value, typeof(FormClassThemeStyle.VerticalAlign_Values));
                properties.SetPropertyValue(FormClassThemeStyle.VerticalAlign, value); 
            }
            
            /// <summary>
            /// Visibility accepts only the constants in Visibility_Values.
            /// </summary>
            public static string Visibility_DisplayName { get { return "Visibility" ; } }
            public static string GetVisibility(IPropertyBag properties)
            { return properties.GetPropertyValue<string>(FormClassThemeStyle.Visibility); }
            public static void SetVisibility(IPropertyBag properties, string value)
            { 
                Properties.ValueInConstants<string>(value, typeof(FormClassThemeStyle.Visibility_Values));
                properties.SetPropertyValue(FormClassThemeStyle.Visibility, value); 
            }
            
            /// <summary>
            /// White-space handling accepts only the constants in WhiteSpace_Values.
            /// </summary>
            public static string WhiteSpace_DisplayName { get { return "WhiteSpace" ; } }
            public static string GetWhiteSpace(IPropertyBag properties)
            { return properties.GetPropertyValue<string>(FormClassThemeStyle.WhiteSpace); }
            public static void SetWhiteSpace(IPropertyBag properties, string value)
            { 
                // This is the last validated setter in the class; every property after it stores
                // its value unchecked.
                Properties.ValueInConstants<string>(value, typeof(FormClassThemeStyle.WhiteSpace_Values));
                properties.SetPropertyValue(FormClassThemeStyle.WhiteSpace, value); 
            }
            
            /// <summary>
            /// CanRename is a bool property rather than a style value.
            /// </summary>
            public static string CanRename_DisplayName { get { return "CanRename" ; } }
            /// <summary>
            /// Reads through GetPropertyValue&lt;bool&gt;, so the entry under this key must hold a
            /// bool.
            /// </summary>
            public static bool GetCanRename(IPropertyBag properties)
            { return properties.GetPropertyValue<bool>(FormClassThemeStyle.CanRename); }
            public static void SetCanRename(IPropertyBag properties, bool value)
            { properties.SetPropertyValue(FormClassThemeStyle.CanRename, value); }
            
            /// <summary>
            /// Description is free text and is stored unchecked.
            /// </summary>
            public static string Description_DisplayName { get { return "Description" ; } }
            public static string GetDescription(IPropertyBag properties)
            { return properties.GetPropertyValue<string>(FormClassThemeStyle.Description); }
            public static void SetDescription(IPropertyBag properties, string value)
            { properties.SetPropertyValue(FormClassThemeStyle.Description, value); }
            
            /// <summary>
            /// ExternalClass is a bool flag; its display name is "External class", with a
            /// lower-case c.
            /// </summary>
            public static string ExternalClass_DisplayName { get { return "External class" ; } }
            /// <summary>
            /// Read as bool, like CanRename. The result for a key that was never set depends on the
            /// bag.
            /// </summary>
            public static bool GetExternalClass(IPropertyBag properties)
            { return properties.GetPropertyValue<bool>(FormClassThemeStyle.ExternalClass); }
            public static void SetExternalClass(IPropertyBag properties, bool value)
            { properties.SetPropertyValue(FormClassThemeStyle.ExternalClass, value); }
            
            /// <summary>
            /// Name is a plain string with no check.
            /// </summary>
            public static string Name_DisplayName { get { return "Name" ; } }
            public static string GetName(IPropertyBag properties)
            { return properties.GetPropertyValue<string>(FormClassThemeStyle.Name); }
            /// <summary>
            /// Nothing here stops two classes from having the same name or an empty name; any
            /// string is stored.
            /// </summary>
            public static void SetName(IPropertyBag properties, string value)
            { properties.SetPropertyValue(FormClassThemeStyle.Name, value); }
            
            /// <summary>
            /// Top, like Left and Right, is stored as an unchecked string.
            /// </summary>
            public static string Top_DisplayName { get { return "Top" ; } }
            public static string GetTop(IPropertyBag properties)
            { return properties.GetPropertyValue<string>(FormClassThemeStyle.Top); }
            public static void SetTop(IPropertyBag properties, string value)
            { properties.SetPropertyValue(FormClassThemeStyle.Top, value); }
            
            /// <summary>
            /// Vertical is an unchecked string property.
            /// </summary>
            public static string Vertical_DisplayName { get { return "Vertical" ; } }
            public static string GetVertical(IPropertyBag properties)
            { return properties.GetPropertyValue<string>(FormClassThemeStyle.Vertical); }
            public static void SetVertical(IPropertyBag properties, string value)
            { properties.SetPropertyValue(FormClassThemeStyle.Vertical, value); }
            
            /// <summary>
            /// VerticalShadow is kept as a plain string, apart from the TextShadow object.
            /// </summary>
            public static string VerticalShadow_DisplayName { get { return "Vertical Shadow" ; } }
            public static string GetVerticalShadow(IPropertyBag properties)
            { return properties.GetPropertyValue<string>(FormClassThemeStyle.VerticalShadow); }
            public static void SetVerticalShadow(IPropertyBag properties, string value)
            { properties.SetPropertyValue(FormClassThemeStyle.VerticalShadow, value); }
            /// <summary>
            /// Width is stored unchecked, like Height.
            /// </summary>
            public static string Width_DisplayName { get { return "Width" ; } }
            public static string GetWidth(IPropertyBag properties)
            { return properties.GetPropertyValue<string>(FormClassThemeStyle.Width); }
            public static void SetWidth(IPropertyBag properties, string value)
            { properties.SetPropertyValue(FormClassThemeStyle.Width, value); }
            
            /// <summary>
            /// WordSpacing is the last property. Like LetterSpacing, it is a string stored without
            /// a check.
            /// </summary>
            public static string WordSpacing_DisplayName { get { return "WordSpacing" ; } }
            public static string GetWordSpacing(IPropertyBag properties)
            { return properties.GetPropertyValue<string>(FormClassThemeStyle.WordSpacing); }
            public static void SetWordSpacing(IPropertyBag properties, string value)
            { properties.SetPropertyValue(FormClassThemeStyle.WordSpacing, value); }
            
        }
    }
    #endregion
}
