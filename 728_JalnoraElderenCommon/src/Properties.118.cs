/*
 * Gives typed static access to the style settings of a tab theme class stored in an IPropertyBag.
 * Each setting has three parts: a display-name property that returns its label, a getter that
 * reads it with GetPropertyValue<T>, and a setter that writes it with SetPropertyValue. All three
 * are keyed by the same-named member, such as MarginTop. The accessors keep no state of their own,
 * so the caller's bag is the only shared state and calls can come in any order. Nine string
 * setters (Overflow, Position, TextAlign, TextDecoration, TextOverflow, TextTransform,
 * VerticalAlign, Visibility, WhiteSpace) first hand the value and a matching _Values class type to
 * Properties.ValueInConstants, then write it. The nested enums and _Values classes at the end give
 * each listed style keyword both an EnumerationValue-tagged enum member and a string constant.
 */
using System;
using Jalnora.Common;
using Jalnora.Common.Properties;
using GeneratedCustomTypes = Jalnora.Elderen.Common.Objects.Themes.CustomTypes;

namespace Jalnora.Elderen.Common
{
   public static partial class Properties
   {
      public static partial class TabClassThemeStyle
      {
         /// <summary>
         /// Plain setters like this one forward the value to the bag unchanged under the
         /// MarginRight key, with no check of their own, so any string reaches SetPropertyValue as
         /// given. That includes an empty string or null, and what happens then is up to the bag.
         /// </summary>
         public static void SetMarginRight(IPropertyBag properties, System.String value)
         { properties.SetPropertyValue(MarginRight, value); }
         
         /// <summary>
         /// Display-name properties return a fixed label and are not used by the getter or setter
         /// beside them. Editing the label text changes what is shown for the setting but not the
         /// key the value is stored under.
         /// </summary>
         public static System.String MarginTop_DisplayName
         { get { return "Margin Top"; } }
         
         /// <summary>
         /// Getters read the MarginTop key with the type argument string, so the result is whatever
         /// the bag's GetPropertyValue&lt;string&gt; gives for that key.
         /// </summary>
         public static System.String GetMarginTop(IPropertyBag properties)
         { return properties.GetPropertyValue<System.String>(MarginTop); }
         
         public static void SetMarginTop(IPropertyBag properties, System.String value)
         { properties.SetPropertyValue(MarginTop, value); }
         
         /// <summary>
         /// Label styles differ across settings: "Margin Top" has a space, "Max-Height" a hyphen,
         /// and "PaddingBottom" neither. Code that matches on these labels must use the exact text
         /// returned.
         /// </summary>
         public static System.String MaxHeight_DisplayName
         { get { return "Max-Height"; } }
         
         public static System.String GetMaxHeight(IPropertyBag properties)
         { return properties.GetPropertyValue<System.String>(MaxHeight); }
         
         public static void SetMaxHeight(IPropertyBag properties, System.String value)
         { properties.SetPropertyValue(MaxHeight, value); }
         
         public static System.String MaxWidth_DisplayName
         { get { return "Max-Width"; } }
         
         public static System.String GetMaxWidth(IPropertyBag properties)
         { return properties.GetPropertyValue<System.String>(MaxWidth); }
         
         public static void SetMaxWidth(IPropertyBag properties, System.String value)
         { properties.SetPropertyValue(MaxWidth, value); }
         
         public static System.String MinHeight_DisplayName
         { get { return "Min-Height"; } }
         
         public static System.String GetMinHeight(IPropertyBag properties)
         { return properties.GetPropertyValue<System.String>(MinHeight); }
         
         public static void SetMinHeight(IPropertyBag properties, System.String value)
         { properties.SetPropertyValue(MinHeight, value); }
         
         public static System.String MinWidth_DisplayName
         { get { return "Min-Width"; } }
         
         public static System.String GetMinWidth(IPropertyBag properties)
         { return properties.GetPropertyValue<System.String>(MinWidth); }
         
         public static void SetMinWidth(IPropertyBag properties, System.String value)
         { properties.SetPropertyValue(MinWidth, value); }
         
         /// <summary>
         /// Opacity is kept as text, and nothing here parses or range-checks it. A caller passing
         /// "0.5" stores the three-character string "0.5", and the getter hands back a string, not
         /// a number.
         /// </summary>
         public static System.String Opacity_DisplayName
         { get { return "Opacity"; } }
         
         public static System.String GetOpacity(IPropertyBag properties)
         { return properties.GetPropertyValue<System.String>(Opacity); }
         
         public static void SetOpacity(IPropertyBag properties, System.String value)
         { properties.SetPropertyValue(Opacity, value); }
         
         public static System.String Overflow_DisplayName
         { get { return "Overflow"; } }
         
         public static System.String GetOverflow(IPropertyBag properties)
         { return properties.GetPropertyValue<System.String>(Overflow); }
         
         /// <summary>
         /// Validated setters call Properties.ValueInConstants with the value and the type of
         /// Overflow_Values before writing. Its result, if any, is discarded, so the check can only
         /// act through side effects. Because it runs first, an exception from it leaves the bag's
         /// Overflow entry as it was.
         /// </summary>
         public static void SetOverflow(IPropertyBag properties, System.String value)
         {
            Properties.ValueInConstants<System.String>(value, typeof(TabClassThemeStyle.Overflow_Values));
            properties.SetPropertyValue(Overflow, value);
         }
         
         public static System.String Padding_DisplayName
         { get { return "Padding"; } }
         
         /// <summary>
         /// Padding is stored as a MultiplePaddingType object, while PaddingTop, PaddingRight,
         /// PaddingBottom and PaddingLeft below are separate string keys. Setting one of these here
         /// does not change any of the others.
         /// </summary>
         public static GeneratedCustomTypes.MultiplePaddingType GetPadding(IPropertyBag properties)
         { return properties.GetPropertyValue<GeneratedCustomTypes.MultiplePaddingType>(Padding); }
         
         public static void SetPadding(IPropertyBag properties, GeneratedCustomTypes.MultiplePaddingType value)
         { properties.SetPropertyValue(Padding, value); }
         
         /// <summary>
         /// The four side paddings use joined-word labels and plain string setters with no
         /// ValueInConstants check, so any text is accepted for them.
         /// </summary>
         public static System.String PaddingBottom_DisplayName
         { get { return "PaddingBottom"; } }
         
         public static System.String GetPaddingBottom(IPropertyBag properties)
         { return properties.GetPropertyValue<System.String>(PaddingBottom); }
         
         public static void SetPaddingBottom(IPropertyBag properties, System.String value)
         { properties.SetPropertyValue(PaddingBottom, value); }
         
         public static System.String PaddingLeft_DisplayName
         { get { return "PaddingLeft"; } }
         
         public static System.String GetPaddingLeft(IPropertyBag properties)
         { return properties.GetPropertyValue<System.String>(PaddingLeft); }
         
         public static void SetPaddingLeft(IPropertyBag properties, System.String value)
         { properties.SetPropertyValue(PaddingLeft, value); }
         
         public static System.String PaddingRight_DisplayName
         { get { return "PaddingRight"; } }
         
         public static System.String GetPaddingRight(IPropertyBag properties)
         { return properties.GetPropertyValue<System.String>(PaddingRight); }
         
         public static void SetPaddingRight(IPropertyBag properties, System.String value)
         { properties.SetPropertyValue(PaddingRight, value); }
         
         public static System.String PaddingTop_DisplayName
         { get { return "PaddingTop"; } }
         
         public static System.String GetPaddingTop(IPropertyBag properties)
         { return properties.GetPropertyValue<System.String>(PaddingTop); }
         
         public static void SetPaddingTop(IPropertyBag properties, System.String value)
         { properties.SetPropertyValue(PaddingTop, value); }
         
         public static System.String Position_DisplayName
         { get { return "Position"; } }
         
         /// <summary>
         /// Position reads back as a plain string. Only the setter below checks it against
         /// Position_Values, so a value placed in the bag by other means is returned without that
         /// check.
         /// </summary>
         public static System.String GetPosition(IPropertyBag properties)
         { return properties.GetPropertyValue<System.String>(Position); }
         
         /// <summary>
         /// Position goes through the same check-then-write order as Overflow, but against
         /// Position_Values.
         /// </summary>
         public static void SetPosition(IPropertyBag properties, System.String value)
         {
            Properties.ValueInConstants<System.String>(value, typeof(TabClassThemeStyle.Position_Values));
            properties.SetPropertyValue(Position, value);
         }
         
         /// <summary>
         /// Unlike the other labels, this one returns the ResponsiveRuleId key member itself, so
         /// the label shown is the key's own value and changes whenever the key changes.
         /// </summary>
         public static System.String ResponsiveRuleId_DisplayName
         { get { return ResponsiveRuleId; } }
         
         public static System.String GetResponsiveRuleId(IPropertyBag properties)
         { return properties.GetPropertyValue<System.String>(ResponsiveRuleId); }
         
         public static void SetResponsiveRuleId(IPropertyBag properties, System.String value)
         { properties.SetPropertyValue(ResponsiveRuleId, value); }
         
         /// <summary>
         /// Right and Top further down are free strings with no constant check.
         /// </summary>
         public static System.String Right_DisplayName
         { get { return "Right"; } }
         
         public static System.String GetRight(IPropertyBag properties)
         { return properties.GetPropertyValue<System.String>(Right); }
         
         public static void SetRight(IPropertyBag properties, System.String value)
         { properties.SetPropertyValue(Right, value); }
         
         /// <summary>
         /// ShadowColor is typed as the generated ColorType2, so the bag is read and written with
         /// that type argument rather than string.
         /// </summary>
         public static System.String ShadowColor_DisplayName
         { get { return "Shadow Color"; } }
         
         public static GeneratedCustomTypes.ColorType2 GetShadowColor(IPropertyBag properties)
         { return properties.GetPropertyValue<GeneratedCustomTypes.ColorType2>(ShadowColor); }
         
         public static void SetShadowColor(IPropertyBag properties, GeneratedCustomTypes.ColorType2 value)
         { properties.SetPropertyValue(ShadowColor, value); }
         
         public static System.String TextAlign_DisplayName
         { get { return "TextAlign"; } }
         
         public static System.String GetTextAlign(IPropertyBag properties)
         { return properties.GetPropertyValue<System.String>(TextAlign); }
         
         /// <summary>
         /// TextAlign is checked against TextAlign_Values before the write; a value that passes is
         /// then stored as given.
         /// </summary>
         public static void SetTextAlign(IPropertyBag properties, System.String value)
         {
            Properties.ValueInConstants<System.String>(value, typeof(TabClassThemeStyle.TextAlign_Values));
            properties.SetPropertyValue(TextAlign, value);
         }
         
         public static System.String TextDecoration_DisplayName
         { get { return "TextDecoration"; } }
         
         public static System.String GetTextDecoration(IPropertyBag properties)
         { return properties.GetPropertyValue<System.String>(TextDecoration); }
         
         /// <summary>
         /// TextDecoration follows the same two-step order, with TextDecoration_Values as the
         /// allowed list passed by type.
         /// </summary>
         public static void SetTextDecoration(IPropertyBag properties, System.String value)
         {
            Properties.ValueInConstants<System.String>(value, typeof(TabClassThemeStyle.TextDecoration_Values));
            properties.SetPropertyValue(TextDecoration, value);
         }
         
         public static System.String TextIndent_DisplayName
         { get { return "TextIndent"; } }
         
         public static System.String GetTextIndent(IPropertyBag properties)
         { return properties.GetPropertyValue<System.String>(TextIndent); }
         
         public static void SetTextIndent(IPropertyBag properties, System.String value)
         { properties.SetPropertyValue(TextIndent, value); }
         
         /// <summary>
         /// Text Overflow and Overflow are separate keys with separate constant classes,
         /// TextOverflow_Values and Overflow_Values. A value accepted for one is not checked
         /// against the other.
         /// </summary>
         public static System.String TextOverflow_DisplayName
         { get { return "Text Overflow"; } }
         
         public static System.String GetTextOverflow(IPropertyBag properties)
         { return properties.GetPropertyValue<System.String>(TextOverflow); }
         
         public static void SetTextOverflow(IPropertyBag properties, System.String value)
         {
            Properties.ValueInConstants<System.String>(value, typeof(TabClassThemeStyle.TextOverflow_Values));
            properties.SetPropertyValue(TextOverflow, value);
         }
         
         public static System.String TextShadow_DisplayName
         { get { return "Text Shadow"; } }
         
         /// <summary>
         /// TextShadow uses MultipleShadowType, a separate type from the ColorType2 used by
         /// ShadowColor, under its own key.
         /// </summary>
         public static GeneratedCustomTypes.MultipleShadowType GetTextShadow(IPropertyBag properties)
         { return properties.GetPropertyValue<GeneratedCustomTypes.MultipleShadowType>(TextShadow); }
         
         public static void SetTextShadow(IPropertyBag properties, GeneratedCustomTypes.MultipleShadowType value)
         { properties.SetPropertyValue(TextShadow, value); }
         
         public static System.String TextTransform_DisplayName
         { get { return "TextTransform"; } }
         
         public static System.String GetTextTransform(IPropertyBag properties)
         { return properties.GetPropertyValue<System.String>(TextTransform); }
         
         /// <summary>
         /// TextTransform is validated against TextTransform_Values and then written, in the same
         /// order as the other checked setters.
         /// </summary>
         public static void SetTextTransform(IPropertyBag properties, System.String value)
         {
            Properties.ValueInConstants<System.String>(value, typeof(TabClassThemeStyle.TextTransform_Values));
            properties.SetPropertyValue(TextTransform, value);
         }
         
         /// <summary>
         /// CanRename is one of the two boolean settings. Because System.Boolean is a value type,
         /// GetCanRename returns true or false, never null.
         /// </summary>
         public static System.String CanRename_DisplayName
         { get { return "CanRename"; } }
         
         public static System.Boolean GetCanRename(IPropertyBag properties)
         { return properties.GetPropertyValue<System.Boolean>(CanRename); }
         
         public static void SetCanRename(IPropertyBag properties, System.Boolean value)
         { properties.SetPropertyValue(CanRename, value); }
         
         public static System.String Description_DisplayName
         { get { return "Description"; } }
         
         public static System.String GetDescription(IPropertyBag properties)
         { return properties.GetPropertyValue<System.String>(Description); }
         
         public static void SetDescription(IPropertyBag properties, System.String value)
         { properties.SetPropertyValue(Description, value); }
         
         /// <summary>
         /// The label "External class" keeps a lowercase second word, unlike most labels here.
         /// ExternalClass is read and written as a boolean.
         /// </summary>
         public static System.String ExternalClass_DisplayName
         { get { return "External class"; } }
         
         public static System.Boolean GetExternalClass(IPropertyBag properties)
         { return properties.GetPropertyValue<System.Boolean>(ExternalClass); }
         
         public static void SetExternalClass(IPropertyBag properties, System.Boolean value)
         { properties.SetPropertyValue(ExternalClass, value); }
         
         public static System.String Name_DisplayName
         { get { return "Name"; } }
         
         /// <summary>
         /// Name is a free string setting with no check, read back exactly as the bag returns it.
         /// </summary>
         public static System.String GetName(IPropertyBag properties)
         { return properties.GetPropertyValue<System.String>(Name); }
         
         public static void SetName(IPropertyBag properties, System.String value)
         { properties.SetPropertyValue(Name, value); }
         
         /// <summary>
         /// First, plain and last tab item classes are three distinct keys that share the
         /// TabPageThemeClassReference type. Writing one never touches the other two.
         /// </summary>
         public static System.String FirstTabItemClass_DisplayName
         { get { return "First Tab Item Class"; } }
         
         public static Jalnora.Elderen.Common.CustomTypes.TabPageThemeClassReference GetFirstTabItemClass(IPropertyBag properties)
         { return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.TabPageThemeClassReference>(FirstTabItemClass); }
         
         public static void SetFirstTabItemClass(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.TabPageThemeClassReference value)
         { properties.SetPropertyValue(FirstTabItemClass, value); }
         
         public static System.String TabItemClass_DisplayName
         { get { return "Tab Item Class"; } }
         
         public static Jalnora.Elderen.Common.CustomTypes.TabPageThemeClassReference GetTabItemClass(IPropertyBag properties)
         { return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.TabPageThemeClassReference>(TabItemClass); }
         
         public static void SetTabItemClass(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.TabPageThemeClassReference value)
         { properties.SetPropertyValue(TabItemClass, value); }
         
         public static System.String LastTabItemClass_DisplayName
         { get { return "Last Tab Item Class"; } }
         
         public static Jalnora.Elderen.Common.CustomTypes.TabPageThemeClassReference GetLastTabItemClass(IPropertyBag properties)
         { return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.TabPageThemeClassReference>(LastTabItemClass); }
         
         public static void SetLastTabItemClass(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.TabPageThemeClassReference value)
         { properties.SetPropertyValue(LastTabItemClass, value); }
         
         /// <summary>
         /// TabStripClass is stored as a SectionThemeClassReference, a different type from the
         /// three tab item references above, and the bag is read with that type argument.
         /// </summary>
         public static System.String TabStripClass_DisplayName
         { get { return "Tab Strip Class"; } }
         
         public static Jalnora.Elderen.Common.CustomTypes.SectionThemeClassReference GetTabStripClass(IPropertyBag properties)
         { return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.SectionThemeClassReference>(TabStripClass); }
         
         public static void SetTabStripClass(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.SectionThemeClassReference value)
         { properties.SetPropertyValue(TabStripClass, value); }
         
         public static System.String Top_DisplayName
         { get { return "Top"; } }
         
         public static System.String GetTop(IPropertyBag properties)
         { return properties.GetPropertyValue<System.String>(Top); }
         
         public static void SetTop(IPropertyBag properties, System.String value)
         { properties.SetPropertyValue(Top, value); }
         
         /// <summary>
         /// Vertical and VerticalShadow are unchecked strings. Only VerticalAlign among the
         /// vertical settings goes through ValueInConstants.
         /// </summary>
         public static System.String Vertical_DisplayName
         { get { return "Vertical"; } }
         
         public static System.String GetVertical(IPropertyBag properties)
         { return properties.GetPropertyValue<System.String>(Vertical); }
         
         public static void SetVertical(IPropertyBag properties, System.String value)
         { properties.SetPropertyValue(Vertical, value); }
         
         public static System.String VerticalShadow_DisplayName
         { get { return "Vertical Shadow"; } }
         
         public static System.String GetVerticalShadow(IPropertyBag properties)
         { return properties.GetPropertyValue<System.String>(VerticalShadow); }
         
         public static void SetVerticalShadow(IPropertyBag properties, System.String value)
         { properties.SetPropertyValue(VerticalShadow, value); }
         
         public static System.String VerticalAlign_DisplayName
         { get { return "VerticalAlign"; } }
         
         public static System.String GetVerticalAlign(IPropertyBag properties)
         { return properties.GetPropertyValue<System.String>(VerticalAlign); }
         
         /// <summary>
         /// VerticalAlign is validated against VerticalAlign_Values before being stored.
         /// </summary>
         public static void SetVerticalAlign(IPropertyBag properties, System.String value)
         {
            Properties.ValueInConstants<System.String>(value, typeof(TabClassThemeStyle.VerticalAlign_Values));
            properties.SetPropertyValue(VerticalAlign, value);
         }
         
         public static System.String Visibility_DisplayName
         { get { return "Visibility"; } }
         
         public static System.String GetVisibility(IPropertyBag properties)
         { return properties.GetPropertyValue<System.String>(Visibility); }
         
         /// <summary>
         /// Visibility is checked against Visibility_Values, so its allowed strings come from that
         /// class, not from any enum in this document.
         /// </summary>
         public static void SetVisibility(IPropertyBag properties, System.String value)
         {
            Properties.ValueInConstants<System.String>(value, typeof(TabClassThemeStyle.Visibility_Values));
            properties.SetPropertyValue(Visibility, value);
         }
         
         public static System.String WhiteSpace_DisplayName
         { get { return "WhiteSpace"; } }
         
         public static System.String GetWhiteSpace(IPropertyBag properties)
         { return properties.GetPropertyValue<System.String>(WhiteSpace); }
         
         /// <summary>
         /// WhiteSpace is the last validated setter here, using WhiteSpace_Values in the same
         /// check-then-write order.
         /// </summary>
         public static void SetWhiteSpace(IPropertyBag properties, System.String value)
         {
            Properties.ValueInConstants<System.String>(value, typeof(TabClassThemeStyle.WhiteSpace_Values));
            properties.SetPropertyValue(WhiteSpace, value);
         }
         
         public static System.String Width_DisplayName
         { get { return "Width"; } }
         
         public static System.String GetWidth(IPropertyBag properties)
         { return properties.GetPropertyValue<System.String>(Width); }
         
         public static void SetWidth(IPropertyBag properties, System.String value)
         { properties.SetPropertyValue(Width, value); }
         
         public static System.String WordSpacing_DisplayName
         { get { return "WordSpacing"; } }
         
         public static System.String GetWordSpacing(IPropertyBag properties)
         { return properties.GetPropertyValue<System.String>(WordSpacing); }
         
         public static void SetWordSpacing(IPropertyBag properties, System.String value)
         { properties.SetPropertyValue(WordSpacing, value); }
         
         /// <summary>
         /// Z-Index is stored as text with no range or number check. A caller passing "10" stores
         /// the string "10".
         /// </summary>
         public static System.String ZIndex_DisplayName
         { get { return "Z-Index"; } }
         
         public static System.String GetZIndex(IPropertyBag properties)
         { return properties.GetPropertyValue<System.String>(ZIndex); }
         
         public static void SetZIndex(IPropertyBag properties, System.String value)
         { properties.SetPropertyValue(ZIndex, value); }
         /// <summary>
         /// Each enum pairs its members with style keywords through EnumerationValue. Null comes
         /// first, so it has underlying value 0 and is what default(BackgroundAttachment_Enum)
         /// yields, tagged with an empty string.
         /// </summary>
         public enum BackgroundAttachment_Enum
         {
            [EnumerationValue("")] Null,
            [EnumerationValue("fixed")] Fixed,
            [EnumerationValue("scroll")] Scroll,
            
         }
         
         /// <summary>
         /// Each _Values class repeats its enum's strings as constants in the same order. Adding or
         /// renaming a keyword means editing both, or they drift apart. Being const, the strings
         /// are compiled into referencing code, which needs a rebuild after a change.
         /// </summary>
         public static class BackgroundAttachment_Values
         {
            public const String Null = "";
            public const String Fixed = "fixed";
            public const String Scroll = "scroll";
         }
         /// <summary>
         /// BackgroundRepeat_Enum has five members: Null plus four repeat keywords. For example,
         /// RepeatX is tagged "repeat-x".
         /// </summary>
         public enum BackgroundRepeat_Enum
         {
            [EnumerationValue("")] Null,
            [EnumerationValue("no-repeat")] NoRepeat,
            [EnumerationValue("repeat")] Repeat,
            [EnumerationValue("repeat-x")] RepeatX,
            [EnumerationValue("repeat-y")] RepeatY,
            
         }
         
         /// <summary>
         /// The hyphenated keywords keep their exact spelling here.
         /// BackgroundRepeat_Values.NoRepeat is "no-repeat", matching the NoRepeat enum tag.
         /// </summary>
         public static class BackgroundRepeat_Values
         {
            public const String Null = "";
            public const String NoRepeat = "no-repeat";
            public const String Repeat = "repeat";
            public const String RepeatX = "repeat-x";
            public const String RepeatY = "repeat-y";
         }
         /// <summary>
         /// BorderStyle_Enum has ten members, Null plus nine border keywords. None is tagged "none"
         /// and is a separate member from Null, which carries the empty string.
         /// </summary>
         public enum BorderStyle_Enum
         {
            [EnumerationValue("")] Null,
            [EnumerationValue("dashed")] Dashed,
            [EnumerationValue("dotted")] Dotted,
            [EnumerationValue("double")] Double,
            [EnumerationValue("groove")] Groove,
            [EnumerationValue("inset")] Inset,
            [EnumerationValue("none")] None,
            [EnumerationValue("outset")] Outset,
            [EnumerationValue("ridge")] Ridge,
            [EnumerationValue("solid")] Solid,
            
         }
         
         /// <summary>
         /// BorderStyle_Values holds the same ten strings as the enum above, in the same order.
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
         /// BoxSizing lists four members, including "inherit" alongside the two box keywords.
         /// </summary>
         public enum BoxSizing_Enum
         {
            [EnumerationValue("")] Null,
            [EnumerationValue("border-box")] BorderBox,
            [EnumerationValue("content-box")] ContentBox,
            [EnumerationValue("inherit")] Inherit,
            
         }
         
         public static class BoxSizing_Values
         {
            public const String Null = "";
            public const String BorderBox = "border-box";
            public const String ContentBox = "content-box";
            public const String Inherit = "inherit";
         }
         /// <summary>
         /// Clear_Enum has both a None member tagged "none" and a Null member tagged with an empty
         /// string, so the two are distinct values.
         /// </summary>
         public enum Clear_Enum
         {
            [EnumerationValue("")] Null,
            [EnumerationValue("both")] Both,
            [EnumerationValue("left")] Left,
            [EnumerationValue("none")] None,
            [EnumerationValue("right")] Right,
            
         }
         
         /// <summary>
         /// Clear_Values mirrors the five Clear_Enum tags one-for-one.
         /// </summary>
         public static class Clear_Values
         {
            public const String Null = "";
            public const String Both = "both";
            public const String Left = "left";
            public const String None = "none";
            public const String Right = "right";
         }
         /// <summary>
         /// Cursor_Enum is the longest list, with 34 members including Null. As a worked pair,
         /// Pointer is tagged "pointer" and Cursor_Values.Pointer below holds "pointer".
         /// </summary>
         public enum Cursor_Enum
         {
            [EnumerationValue("")] Null,
            [EnumerationValue("alias")] Alias,
            [EnumerationValue("all-scroll")] AllScroll,
            [EnumerationValue("auto")] Auto,
            [EnumerationValue("cell")] Cell,
            [EnumerationValue("col-resize")] ColResize,
            [EnumerationValue("context-menu")] ContextMenu,
            [EnumerationValue("copy")] Copy,
            [EnumerationValue("crosshair")] Crosshair,
            [EnumerationValue("default")] Default,
            [EnumerationValue("e-resize")] EResize,
            [EnumerationValue("ew-resize")] EwResize,
            /// <summary>
            /// "hand" appears here as its own member, separate from Pointer, and has a matching
            /// constant in Cursor_Values.
            /// </summary>
            [EnumerationValue("hand")] Hand,
            [EnumerationValue("help")] Help,
            [EnumerationValue("move")] Move,
            [EnumerationValue("ne-resize")] NeResize,
            [EnumerationValue("nesw-resize")] NeswResize,
            [EnumerationValue("no-drop")] NoDrop,
            [EnumerationValue("none")] None,
            [EnumerationValue("not-allowed")] NotAllowed,
            [EnumerationValue("n-resize")] NResize,
            [EnumerationValue("ns-resize")] NsResize,
            [EnumerationValue("nw-resize")] NwResize,
            [EnumerationValue("nwse-resize")] NwseResize,
            [EnumerationValue("pointer")] Pointer,
            [EnumerationValue("progress")] Progress,
            [EnumerationValue("row-resize")] RowResize,
            [EnumerationValue("se-resize")] SeResize,
            [EnumerationValue("s-resize")] SResize,
            [EnumerationValue("sw-resize")] SwResize,
            [EnumerationValue("text")] Text,
            [EnumerationValue("vertical-text")] VerticalText,
            [EnumerationValue("wait")] Wait,
            [EnumerationValue("w-resize")] WResize,
            
         }
         
         /// <summary>
         /// Cursor_Values holds 34 constants, one for each Cursor_Enum member, in the same order.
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
         /// Display_Enum has 22 members, Null plus 21 display keywords, running from block to the
         /// table-row-group family.
         /// </summary>
         public enum Display_Enum
         {
            [EnumerationValue("")] Null,
            [EnumerationValue("block")] Block,
            [EnumerationValue("flex")] Flex,
            [EnumerationValue("grid")] Grid,
            [EnumerationValue("inherit")] Inherit,
            [EnumerationValue("inline")] Inline,
            [EnumerationValue("inline-block")] InlineBlock,
            [EnumerationValue("inline-flex")] InlineFlex,
            [EnumerationValue("inline-grid")] InlineGrid,
            [EnumerationValue("inline-table")] InlineTable,
            [EnumerationValue("list-item")] ListItem,
            [EnumerationValue("none")] None,
            [EnumerationValue("run-in")] RunIn,
            [EnumerationValue("table")] Table,
            [EnumerationValue("table-caption")] TableCaption,
            [EnumerationValue("table-cell")] TableCell,
            [EnumerationValue("table-column")] TableColumn,
            [EnumerationValue("table-column-group")] TableColumnGroup,
            [EnumerationValue("table-footer-group")] TableFooterGroup,
            [EnumerationValue("table-header-group")] TableHeaderGroup,
            [EnumerationValue("table-row")] TableRow,
            [EnumerationValue("table-row-group")] TableRowGroup,
            
         }
         
         /// <summary>
         /// Display_Values repeats those 22 strings. For example, InlineBlock is "inline-block" in
         /// both the enum tag and the constant.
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
         /// Float_Enum has four members. Left, None and Right carry the same strings as the
         /// matching Clear_Enum members, but the two enums are separate types.
         /// </summary>
         public enum Float_Enum
         {
            [EnumerationValue("")] Null,
            [EnumerationValue("left")] Left,
            [EnumerationValue("none")] None,
            [EnumerationValue("right")] Right,
            
         }
         
         public static class Float_Values
         {
            public const String Null = "";
            public const String Left = "left";
            public const String None = "none";
            public const String Right = "right";
         }
         /// <summary>
         /// FontStyle lists Null, italic, normal and oblique, and the constants below use the same
         /// strings.
         /// </summary>
         public enum FontStyle_Enum
         {
            [EnumerationValue("")] Null,
            [EnumerationValue("italic")] Italic,
            [EnumerationValue("normal")] Normal,
            [EnumerationValue("oblique")] Oblique,
            
         }
         
         public static class FontStyle_Values
         {
            public const String Null = "";
            public const String Italic = "italic";
            public const String Normal = "normal";
            public const String Oblique = "oblique";
         }
         /// <summary>
         /// FontVariant_Enum is the smallest list, with three members: Null, Normal and SmallCaps
         /// tagged "small-caps".
         /// </summary>
         public enum FontVariant_Enum
         {
            [EnumerationValue("")] Null,
            [EnumerationValue("normal")] Normal,
            [EnumerationValue("small-caps")] SmallCaps,
            
         }
         
         /// <summary>
         /// FontVariant_Values matches the three FontVariant_Enum tags, ending the enum and
         /// constant pairs of this class.
         /// </summary>
         public static class FontVariant_Values
         {
            public const String Null = "";
            public const String Normal = "normal";
            public const String SmallCaps = "small-caps";
         }
      }
   }
}
