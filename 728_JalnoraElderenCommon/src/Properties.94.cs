/*
 * Gives typed static access to the style settings of a messages class theme style held in an
 * IPropertyBag, plus the fixed string choices that some of those settings accept. Each Get method
 * asks the bag for the value stored under a key constant of MessagesClassThemeStyle and casts it
 * to the declared type. Each Set method stores the value under that same key, so the reads and
 * writes for one setting always meet at one key. Setters for settings with a closed set of
 * strings, such as Overflow or Position, first pass the value and the typeof of the matching
 * *_Values class to Properties.ValueInConstants, and store it only after that call. The file ends
 * with pairs of enums and constant classes that map members to the same strings, and each pair
 * begins with a Null member for the empty string.
 */
using System;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		#region MessagesClassThemeStyle
		public static partial class MessagesClassThemeStyle
		{
			/// <param name='properties'>The object properties to get the property value.</param>
			public static string GetMaxHeight(IPropertyBag properties) { return (string)(properties.GetPropertyValue<string>(MessagesClassThemeStyle.MaxHeight)); }
			/// <summary>
			/// Sets the property value.
			/// </summary>
			public static void SetMaxHeight(IPropertyBag properties, string value) { properties.SetPropertyValue(MessagesClassThemeStyle.MaxHeight, value); }
    
			/// <param name='properties'>The object properties to get the property value.</param>
			public static string GetMaxWidth(IPropertyBag properties) { return (string)(properties.GetPropertyValue<string>(MessagesClassThemeStyle.MaxWidth)); }
			/// <summary>
			/// Sets the property value.
			/// </summary>
			public static void SetMaxWidth(IPropertyBag properties, string value) { properties.SetPropertyValue(MessagesClassThemeStyle.MaxWidth, value); }
			
			/// <summary>
			/// Label for the MaxWidth setting. It is a literal string written with a hyphen and has
			/// no link to the key constant. Renaming the key leaves this text unchanged, and
			/// editing the label has no effect on what is stored in the bag.
			/// </summary>
			public static string MaxWidth_DisplayName { get { return "Max-Width";}}
    
			/// <param name='properties'>The object properties to get the property value.</param>
			public static string GetMinHeight(IPropertyBag properties) { return (string)(properties.GetPropertyValue<string>(MessagesClassThemeStyle.MinHeight)); }
			/// <summary>
			/// Sets the property value.
			/// </summary>
			public static void SetMinHeight(IPropertyBag properties, string value) { properties.SetPropertyValue(MessagesClassThemeStyle.MinHeight, value); }
			
			/// <summary>
			/// The MinHeight setter above stores its string with no check of its own. A number with
			/// units or an empty string goes to the bag exactly as passed, and this label is only
			/// the text shown for the setting.
			/// </summary>
			public static string MinHeight_DisplayName { get { return "Min-Height";}}
    
			/// <param name='properties'>The object properties to get the property value.</param>
			public static string GetMinWidth(IPropertyBag properties) { return (string)(properties.GetPropertyValue<string>(MessagesClassThemeStyle.MinWidth)); }
			/// <summary>
			/// Sets the property value.
			/// </summary>
			public static void SetMinWidth(IPropertyBag properties, string value) { properties.SetPropertyValue(MessagesClassThemeStyle.MinWidth, value); }
			
			/// <summary>
			/// The labels in this class follow no single style. Some use hyphens or spaces
			/// (Min-Width, Shadow Color) and others run the words together (PaddingBottom), so any
			/// code that matches on a label has to use the exact string.
			/// </summary>
			public static string MinWidth_DisplayName { get { return "Min-Width";}}
    
			/// <param name='properties'>The object properties to get the property value.</param>
			public static string GetOpacity(IPropertyBag properties) { return (string)(properties.GetPropertyValue<string>(MessagesClassThemeStyle.Opacity)); }
			/// <summary>
			/// Sets the property value.
			/// </summary>
			public static void SetOpacity(IPropertyBag properties, string value) { properties.SetPropertyValue(MessagesClassThemeStyle.Opacity, value); }
			
			/// <summary>
			/// Opacity is kept as a string, not a number. A value of one half is stored as the text
			/// 0.5, and the setter above makes no range check.
			/// </summary>
			public static string Opacity_DisplayName { get { return "Opacity";}}
    
			/// <param name='properties'>The object properties to get the property value.</param>
			public static string GetOverflow(IPropertyBag properties) { return (string)(properties.GetPropertyValue<string>(MessagesClassThemeStyle.Overflow)); }
			/// <summary>
			/// Sets the property value.
			/// </summary>
			public static void SetOverflow(IPropertyBag properties, string value) { Properties.ValueInConstants((string)value, typeof(MessagesClassThemeStyle.Overflow_Values)); properties.SetPropertyValue(MessagesClassThemeStyle.Overflow, value); }
			
			/// <summary>
			/// SetOverflow first calls Properties.ValueInConstants with the value and
			/// typeof(Overflow_Values) and only then writes to the bag, so the check sees the value
			/// before it is stored. The call's result, if it has one, is not used, so whatever
			/// happens to a value outside the constants happens inside that call.
			/// </summary>
			public static string Overflow_DisplayName { get { return "Overflow";}}
    
			/// <param name='properties'>The object properties to get the property value.</param>
			public static MultiplePaddingType GetPadding(IPropertyBag properties) { return (MultiplePaddingType)(properties.GetPropertyValue<MultiplePaddingType>(MessagesClassThemeStyle.Padding)); }
			/// <summary>
			/// Sets the property value.
			/// </summary>
			public static void SetPadding(IPropertyBag properties, MultiplePaddingType value) { properties.SetPropertyValue(MessagesClassThemeStyle.Padding, value); }
			
			/// <summary>
			/// Padding is stored as one MultiplePaddingType object under the Padding key, while the
			/// four sides below are separate string keys. None of these setters copies between
			/// them, so writing one leaves the others as they were.
			/// </summary>
			public static string Padding_DisplayName { get { return "Padding";}}
    
			/// <param name='properties'>The object properties to get the property value.</param>
			public static string GetPaddingBottom(IPropertyBag properties) { return (string)(properties.GetPropertyValue<string>(MessagesClassThemeStyle.PaddingBottom)); }
			/// <summary>
			/// Sets the property value.
			/// </summary>
			public static void SetPaddingBottom(IPropertyBag properties, string value) { properties.SetPropertyValue(MessagesClassThemeStyle.PaddingBottom, value); }
			
			/// <summary>
			/// The side labels repeat the property name with no space, unlike Shadow Color or Text
			/// Shadow further down.
			/// </summary>
			public static string PaddingBottom_DisplayName { get { return "PaddingBottom";}}
    
			/// <param name='properties'>The object properties to get the property value.</param>
			public static string GetPaddingLeft(IPropertyBag properties) { return (string)(properties.GetPropertyValue<string>(MessagesClassThemeStyle.PaddingLeft)); }
			/// <summary>
			/// Sets the property value.
			/// </summary>
			public static void SetPaddingLeft(IPropertyBag properties, string value) { properties.SetPropertyValue(MessagesClassThemeStyle.PaddingLeft, value); }
			
			public static string PaddingLeft_DisplayName { get { return "PaddingLeft";}}
    
			/// <param name='properties'>The object properties to get the property value.</param>
			public static string GetPaddingRight(IPropertyBag properties) { return (string)(properties.GetPropertyValue<string>(MessagesClassThemeStyle.PaddingRight)); }
			/// <summary>
			/// Sets the property value.
			/// </summary>
			public static void SetPaddingRight(IPropertyBag properties, string value) { properties.SetPropertyValue(MessagesClassThemeStyle.PaddingRight, value); }
			
			public static string PaddingRight_DisplayName { get { return "PaddingRight";}}
    
			/// <param name='properties'>The object properties to get the property value.</param>
			public static string GetPaddingTop(IPropertyBag properties) { return (string)(properties.GetPropertyValue<string>(MessagesClassThemeStyle.PaddingTop)); }
			/// <summary>
			/// Sets the property value.
			/// </summary>
			public static void SetPaddingTop(IPropertyBag properties, string value) { properties.SetPropertyValue(MessagesClassThemeStyle.PaddingTop, value); }
			
			/// <summary>
			/// PaddingTop closes the group of four side settings. Each is a plain string getter and
			/// setter pair with no validation, so these accessors put no limit on the accepted
			/// formats.
			/// </summary>
			public static string PaddingTop_DisplayName { get { return "PaddingTop";}}
    
			/// <param name='properties'>The object properties to get the property value.</param>
			public static string GetPosition(IPropertyBag properties) { return (string)(properties.GetPropertyValue<string>(MessagesClassThemeStyle.Position)); }
			/// <summary>
			/// Sets the property value.
			/// </summary>
			public static void SetPosition(IPropertyBag properties, string value) { Properties.ValueInConstants((string)value, typeof(MessagesClassThemeStyle.Position_Values)); properties.SetPropertyValue(MessagesClassThemeStyle.Position, value); }
			
			/// <summary>
			/// Position is one of the validated settings. SetPosition checks the value against
			/// Position_Values before storing it, but GetPosition reads the bag directly, so a
			/// value placed under the Position key some other way comes back without that check.
			/// </summary>
			public static string Position_DisplayName { get { return "Position";}}
    
			/// <param name='properties'>The object properties to get the property value.</param>
			public static string GetResponsiveRuleId(IPropertyBag properties) { return (string)(properties.GetPropertyValue<string>(MessagesClassThemeStyle.ResponsiveRuleId)); }
			/// <summary>
			/// Sets the property value.
			/// </summary>
			public static void SetResponsiveRuleId(IPropertyBag properties, string value) { properties.SetPropertyValue(MessagesClassThemeStyle.ResponsiveRuleId, value); }
			
			/// <summary>
			/// This is the only label here that returns a key constant, ResponsiveRuleId, instead
			/// of a literal. The displayed text is therefore whatever the key string is, and
			/// changing the key changes the label too.
			/// </summary>
			public static string ResponsiveRuleId_DisplayName { get { return MessagesClassThemeStyle.ResponsiveRuleId;}}
    
			/// <param name='properties'>The object properties to get the property value.</param>
			public static string GetRight(IPropertyBag properties) { return (string)(properties.GetPropertyValue<string>(MessagesClassThemeStyle.Right)); }
			/// <summary>
			/// Sets the property value.
			/// </summary>
			public static void SetRight(IPropertyBag properties, string value) { properties.SetPropertyValue(MessagesClassThemeStyle.Right, value); }
			
			/// <summary>
			/// Right, like Top further down, is a free string with no setter check.
			/// </summary>
			public static string Right_DisplayName { get { return "Right";}}
    
			/// <param name='properties'>The object properties to get the property value.</param>
			public static ColorType2 GetShadowColor(IPropertyBag properties) { return (ColorType2)(properties.GetPropertyValue<ColorType2>(MessagesClassThemeStyle.ShadowColor)); }
			/// <summary>
			/// Sets the property value.
			/// </summary>
			public static void SetShadowColor(IPropertyBag properties, ColorType2 value) { properties.SetPropertyValue(MessagesClassThemeStyle.ShadowColor, value); }
			
			/// <summary>
			/// ShadowColor is stored as a ColorType2 object rather than a string. Any value written
			/// through SetShadowColor has that type, because its parameter is typed ColorType2.
			/// </summary>
			public static string ShadowColor_DisplayName { get { return "Shadow Color";}}
    
			/// <param name='properties'>The object properties to get the property value.</param>
			public static string GetTextAlign(IPropertyBag properties) { return (string)(properties.GetPropertyValue<string>(MessagesClassThemeStyle.TextAlign)); }
			/// <summary>
			/// Sets the property value.
			/// </summary>
			public static void SetTextAlign(IPropertyBag properties, string value) { Properties.ValueInConstants((string)value, typeof(MessagesClassThemeStyle.TextAlign_Values)); properties.SetPropertyValue(MessagesClassThemeStyle.TextAlign, value); }
			
			/// <summary>
			/// TextAlign, TextDecoration, TextOverflow and TextTransform all use the
			/// check-then-store setter, each against its own *_Values class. A value accepted for
			/// one of them therefore says nothing about whether it suits another.
			/// </summary>
			public static string TextAlign_DisplayName { get { return "TextAlign";}}
    
			/// <param name='properties'>The object properties to get the property value.</param>
			public static string GetTextDecoration(IPropertyBag properties) { return (string)(properties.GetPropertyValue<string>(MessagesClassThemeStyle.TextDecoration)); }
			/// <summary>
			/// Sets the property value.
			/// </summary>
			public static void SetTextDecoration(IPropertyBag properties, string value) { Properties.ValueInConstants((string)value, typeof(MessagesClassThemeStyle.TextDecoration_Values)); properties.SetPropertyValue(MessagesClassThemeStyle.TextDecoration, value); }
			
			public static string TextDecoration_DisplayName { get { return "TextDecoration";}}
    
			/// <param name='properties'>The object properties to get the property value.</param>
			public static string GetTextIndent(IPropertyBag properties) { return (string)(properties.GetPropertyValue<string>(MessagesClassThemeStyle.TextIndent)); }
			/// <summary>
			/// Sets the property value.
			/// </summary>
			public static void SetTextIndent(IPropertyBag properties, string value) { properties.SetPropertyValue(MessagesClassThemeStyle.TextIndent, value); }
			
			/// <summary>
			/// TextIndent has no validation, so its setter passes any string straight to the bag.
			/// </summary>
			public static string TextIndent_DisplayName { get { return "TextIndent";}}
    
			/// <param name='properties'>The object properties to get the property value.</param>
			public static string GetTextOverflow(IPropertyBag properties) { return (string)(properties.GetPropertyValue<string>(MessagesClassThemeStyle.TextOverflow)); }
			/// <summary>
			/// Sets the property value.
			/// </summary>
			public static void SetTextOverflow(IPropertyBag properties, string value) { Properties.ValueInConstants((string)value, typeof(MessagesClassThemeStyle.TextOverflow_Values)); properties.SetPropertyValue(MessagesClassThemeStyle.TextOverflow, value); }
			
			/// <summary>
			/// The label has a space, which the accessor names do not. TextOverflow is checked
			/// against TextOverflow_Values, which is a separate check from the Overflow one above.
			/// </summary>
			public static string TextOverflow_DisplayName { get { return "Text Overflow";}}
    
			/// <param name='properties'>The object properties to get the property value.</param>
			public static MultipleShadowType GetTextShadow(IPropertyBag properties) { return (MultipleShadowType)(properties.GetPropertyValue<MultipleShadowType>(MessagesClassThemeStyle.TextShadow)); }
			/// <summary>
			/// Sets the property value.
			/// </summary>
			public static void SetTextShadow(IPropertyBag properties, MultipleShadowType value) { properties.SetPropertyValue(MessagesClassThemeStyle.TextShadow, value); }
			
			/// <summary>
			/// TextShadow is stored as a single MultipleShadowType object. VerticalShadow further
			/// down is its own string key, and no setter here writes both of them.
			/// </summary>
			public static string TextShadow_DisplayName { get { return "Text Shadow";}}
    
			/// <param name='properties'>The object properties to get the property value.</param>
			public static string GetTextTransform(IPropertyBag properties) { return (string)(properties.GetPropertyValue<string>(MessagesClassThemeStyle.TextTransform)); }
			/// <summary>
			/// Sets the property value.
			/// </summary>
			public static void SetTextTransform(IPropertyBag properties, string value) { Properties.ValueInConstants((string)value, typeof(MessagesClassThemeStyle.TextTransform_Values)); properties.SetPropertyValue(MessagesClassThemeStyle.TextTransform, value); }
			
			/// <summary>
			/// SetTextTransform validates against TextTransform_Values before storing, the same way
			/// as the other text settings.
			/// </summary>
			public static string TextTransform_DisplayName { get { return "TextTransform";}}
    
			/// <param name='properties'>The object properties to get the property value.</param>
			public static bool GetCanRename(IPropertyBag properties) { return (bool)(properties.GetPropertyValue<bool>(MessagesClassThemeStyle.CanRename)); }
			/// <summary>
			/// Sets the property value.
			/// </summary>
			public static void SetCanRename(IPropertyBag properties, bool value) { properties.SetPropertyValue(MessagesClassThemeStyle.CanRename, value); }
			
			/// <summary>
			/// CanRename and ExternalClass are the only bool settings in this class. Their getters
			/// return bool, a value type, so these methods can never return null.
			/// </summary>
			public static string CanRename_DisplayName { get { return "CanRename";}}
    
			/// <param name='properties'>The object properties to get the property value.</param>
			public static string GetDescription(IPropertyBag properties) { return (string)(properties.GetPropertyValue<string>(MessagesClassThemeStyle.Description)); }
			/// <summary>
			/// Sets the property value.
			/// </summary>
			public static void SetDescription(IPropertyBag properties, string value) { properties.SetPropertyValue(MessagesClassThemeStyle.Description, value); }
			
			/// <summary>
			/// Description, like Name below, is a free string with no validation in its setter.
			/// </summary>
			public static string Description_DisplayName { get { return "Description";}}
    
			/// <param name='properties'>The object properties to get the property value.</param>
			public static bool GetExternalClass(IPropertyBag properties) { return (bool)(properties.GetPropertyValue<bool>(MessagesClassThemeStyle.ExternalClass)); }
			/// <summary>
			/// Sets the property value.
			/// </summary>
			public static void SetExternalClass(IPropertyBag properties, bool value) { properties.SetPropertyValue(MessagesClassThemeStyle.ExternalClass, value); }
			
			/// <summary>
			/// This label uses sentence case with a space, unlike most labels here, which copy the
			/// property name.
			/// </summary>
			public static string ExternalClass_DisplayName { get { return "External class";}}
    
			/// <param name='properties'>The object properties to get the property value.</param>
			public static string GetName(IPropertyBag properties) { return (string)(properties.GetPropertyValue<string>(MessagesClassThemeStyle.Name)); }
			/// <summary>
			/// Sets the property value.
			/// </summary>
			public static void SetName(IPropertyBag properties, string value) { properties.SetPropertyValue(MessagesClassThemeStyle.Name, value); }
			
			/// <summary>
			/// SetName stores the name without reading CanRename. These accessors do not enforce
			/// any rule that links the two settings.
			/// </summary>
			public static string Name_DisplayName { get { return "Name";}}
    
			/// <param name='properties'>The object properties to get the property value.</param>
			public static string GetTop(IPropertyBag properties) { return (string)(properties.GetPropertyValue<string>(MessagesClassThemeStyle.Top)); }
			/// <summary>
			/// Sets the property value.
			/// </summary>
			public static void SetTop(IPropertyBag properties, string value) { properties.SetPropertyValue(MessagesClassThemeStyle.Top, value); }
			
			public static string Top_DisplayName { get { return "Top";}}
    
			/// <param name='properties'>The object properties to get the property value.</param>
			public static string GetVertical(IPropertyBag properties) { return (string)(properties.GetPropertyValue<string>(MessagesClassThemeStyle.Vertical)); }
			/// <summary>
			/// Sets the property value.
			/// </summary>
			public static void SetVertical(IPropertyBag properties, string value) { properties.SetPropertyValue(MessagesClassThemeStyle.Vertical, value); }
			
			public static string Vertical_DisplayName { get { return "Vertical";}}
    
			/// <param name='properties'>The object properties to get the property value.</param>
			public static string GetVerticalShadow(IPropertyBag properties) { return (string)(properties.GetPropertyValue<string>(MessagesClassThemeStyle.VerticalShadow)); }
			/// <summary>
			/// Sets the property value.
			/// </summary>
			public static void SetVerticalShadow(IPropertyBag properties, string value) { properties.SetPropertyValue(MessagesClassThemeStyle.VerticalShadow, value); }
			
			/// <summary>
			/// The label for VerticalShadow has a space, while the key-named accessors above it do
			/// not.
			/// </summary>
			public static string VerticalShadow_DisplayName { get { return "Vertical Shadow";}}
    
			/// <param name='properties'>The object properties to get the property value.</param>
			public static string GetVerticalAlign(IPropertyBag properties) { return (string)(properties.GetPropertyValue<string>(MessagesClassThemeStyle.VerticalAlign)); }
			/// <summary>
			/// Sets the property value.
			/// </summary>
			public static void SetVerticalAlign(IPropertyBag properties, string value) { Properties.ValueInConstants((string)value, typeof(MessagesClassThemeStyle.VerticalAlign_Values)); properties.SetPropertyValue(MessagesClassThemeStyle.VerticalAlign, value); }
			
			/// <summary>
			/// VerticalAlign is validated against VerticalAlign_Values before it is stored, and the
			/// getter returns the bag value unchecked.
			/// </summary>
			public static string VerticalAlign_DisplayName { get { return "VerticalAlign";}}
    
			/// <param name='properties'>The object properties to get the property value.</param>
			public static string GetVisibility(IPropertyBag properties) { return (string)(properties.GetPropertyValue<string>(MessagesClassThemeStyle.Visibility)); }
			/// <summary>
			/// Sets the property value.
			/// </summary>
			public static void SetVisibility(IPropertyBag properties, string value) { Properties.ValueInConstants((string)value, typeof(MessagesClassThemeStyle.Visibility_Values)); properties.SetPropertyValue(MessagesClassThemeStyle.Visibility, value); }
			
			/// <summary>
			/// SetVisibility follows the same check-then-store order against Visibility_Values.
			/// </summary>
			public static string Visibility_DisplayName { get { return "Visibility";}}
    
			/// <param name='properties'>The object properties to get the property value.</param>
			public static string GetWhiteSpace(IPropertyBag properties) { return (string)(properties.GetPropertyValue<string>(MessagesClassThemeStyle.WhiteSpace)); }
			/// <summary>
			/// Sets the property value.
			/// </summary>
			public static void SetWhiteSpace(IPropertyBag properties, string value) { Properties.ValueInConstants((string)value, typeof(MessagesClassThemeStyle.WhiteSpace_Values)); properties.SetPropertyValue(MessagesClassThemeStyle.WhiteSpace, value); }
			
			/// <summary>
			/// SetWhiteSpace checks against WhiteSpace_Values before writing. It is the last of the
			/// validated setters in this class.
			/// </summary>
			public static string WhiteSpace_DisplayName { get { return "WhiteSpace";}}
    
			/// <param name='properties'>The object properties to get the property value.</param>
			public static string GetWidth(IPropertyBag properties) { return (string)(properties.GetPropertyValue<string>(MessagesClassThemeStyle.Width)); }
			/// <summary>
			/// Sets the property value.
			/// </summary>
			public static void SetWidth(IPropertyBag properties, string value) { properties.SetPropertyValue(MessagesClassThemeStyle.Width, value); }
			
			/// <summary>
			/// Width sits alongside MaxWidth and MinWidth above, and all three are independent
			/// strings. No setter compares them, so a Min-Width larger than the Max-Width is stored
			/// as given.
			/// </summary>
			public static string Width_DisplayName { get { return "Width";}}
    
			/// <param name='properties'>The object properties to get the property value.</param>
			public static string GetWordSpacing(IPropertyBag properties) { return (string)(properties.GetPropertyValue<string>(MessagesClassThemeStyle.WordSpacing)); }
			/// <summary>
			/// Sets the property value.
			/// </summary>
			public static void SetWordSpacing(IPropertyBag properties, string value) { properties.SetPropertyValue(MessagesClassThemeStyle.WordSpacing, value); }
			
			public static string WordSpacing_DisplayName { get { return "WordSpacing";}}
    
			/// <param name='properties'>The object properties to get the property value.</param>
			public static string GetZIndex(IPropertyBag properties) { return (string)(properties.GetPropertyValue<string>(MessagesClassThemeStyle.ZIndex)); }
			/// <summary>
			/// Sets the property value.
			/// </summary>
			public static void SetZIndex(IPropertyBag properties, string value) { properties.SetPropertyValue(MessagesClassThemeStyle.ZIndex, value); }
			
			/// <summary>
			/// ZIndex is kept as a string, so a stacking order of 10 is stored as the text 10. The
			/// label uses a hyphen.
			/// </summary>
			public static string ZIndex_DisplayName { get { return "Z-Index";}}
    
			/// <summary>
			/// Each enum below lists one setting's allowed strings as members, with the string held
			/// in an EnumerationValue attribute. Members get implicit integers from 0 in
			/// declaration order, so here Null is 0, Fixed is 1 and Scroll is 2, and Null is also
			/// the default value of the type.
			/// </summary>
			public enum BackgroundAttachment_Enum
			{
				/// <summary>
				/// Every enum in this class starts with a Null member tied to the empty string. As
				/// a result, the default member of each type is the one mapped to the empty string.
				/// </summary>
				[EnumerationValue("")] Null,   
				[EnumerationValue("fixed")] Fixed,   
				[EnumerationValue("scroll")] Scroll   }   
			
			/// <summary>
			/// The matching constant class holds the same strings as compile-time constants, the
			/// same kind of class the validated setters pass by typeof. Nothing ties these
			/// constants to the attribute strings in the enum, so a change to one must be made to
			/// the other by hand. Because they are const fields, their values are copied into
			/// callers at compile time, and dependent assemblies need rebuilding after a change.
			/// </summary>
			public static class BackgroundAttachment_Values
			{
				public const String Null = "";
				public const String Fixed = "fixed";
				public const String Scroll = "scroll";
			}
			/// <summary>
			/// The members run Null=0, NoRepeat=1, Repeat=2, RepeatX=3 and RepeatY=4. The C# names
			/// drop the hyphens, so repeat-x becomes RepeatX.
			/// </summary>
			public enum BackgroundRepeat_Enum
			{
				[EnumerationValue("")] Null,   
				[EnumerationValue("no-repeat")] NoRepeat,   
				[EnumerationValue("repeat")] Repeat,   
				[EnumerationValue("repeat-x")] RepeatX,   
				[EnumerationValue("repeat-y")] RepeatY   }   
			
			public static class BackgroundRepeat_Values
			{
				public const String Null = "";
				public const String NoRepeat = "no-repeat";
				public const String Repeat = "repeat";
				public const String RepeatX = "repeat-x";
				public const String RepeatY = "repeat-y";
			}
			/// <summary>
			/// BorderStyle has both None (none) and Null (the empty string). These are different
			/// strings and different members, so a test for one never matches the other.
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
				[EnumerationValue("solid")] Solid   }   
			
			/// <summary>
			/// This class has ten constants, which match the ten BorderStyle_Enum members one for
			/// one.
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
			/// BoxSizing includes inherit as an ordinary member alongside the two box models,
			/// numbered Null=0, BorderBox=1, ContentBox=2 and Inherit=3.
			/// </summary>
			public enum BoxSizing_Enum
			{
				[EnumerationValue("")] Null,   
				[EnumerationValue("border-box")] BorderBox,   
				[EnumerationValue("content-box")] ContentBox,   
				[EnumerationValue("inherit")] Inherit   }   
			
			public static class BoxSizing_Values
			{
				public const String Null = "";
				public const String BorderBox = "border-box";
				public const String ContentBox = "content-box";
				public const String Inherit = "inherit";
			}
			/// <summary>
			/// Clear has both None and Null, with the same distinction as in BorderStyle, plus the
			/// three sides both, left and right.
			/// </summary>
			public enum Clear_Enum
			{
				[EnumerationValue("")] Null,   
				[EnumerationValue("both")] Both,   
				[EnumerationValue("left")] Left,   
				[EnumerationValue("none")] None,   
				[EnumerationValue("right")] Right   }   
			
			public static class Clear_Values
			{
				public const String Null = "";
				public const String Both = "both";
				public const String Left = "left";
				public const String None = "none";
				public const String Right = "right";
			}
			/// <summary>
			/// Cursor has 34 members, from Null=0 through WResize=33. Multi-word strings become
			/// PascalCase names with the hyphens removed, so not-allowed becomes NotAllowed.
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
				[EnumerationValue("w-resize")] WResize   }   
			
			/// <summary>
			/// Cursor_Values lists the same 34 strings. Adding a cursor means adding both an enum
			/// member with its attribute and a constant here.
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
			/// Members are numbered by position: Null=0, Block=1, Flex=2, Grid=3, Inherit=4.
			/// Inserting a member anywhere but at the end renumbers every member after it, so any
			/// code that stores the integer instead of the string would then read a different
			/// member.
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
				[EnumerationValue("table-row-group")] TableRowGroup   }   
			
			/// <summary>
			/// There are 22 constants here, matching the 22 Display_Enum members, including the
			/// flex and grid values and the table layout values.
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
			/// Float uses the same Null and None split as Clear, with left and right as its only
			/// other choices.
			/// </summary>
			public enum Float_Enum
			{
				[EnumerationValue("")] Null,   
				[EnumerationValue("left")] Left,   
				[EnumerationValue("none")] None,   
				[EnumerationValue("right")] Right   }   
			
			public static class Float_Values
			{
				public const String Null = "";
				public const String Left = "left";
				public const String None = "none";
				public const String Right = "right";
			}
			/// <summary>
			/// FontStyle members are Null=0, Italic=1, Normal=2 and Oblique=3.
			/// </summary>
			public enum FontStyle_Enum
			{
				[EnumerationValue("")] Null,   
				[EnumerationValue("italic")] Italic,   
				[EnumerationValue("normal")] Normal,   
				[EnumerationValue("oblique")] Oblique   }   
			
			public static class FontStyle_Values
			{
				public const String Null = "";
				public const String Italic = "italic";
				public const String Normal = "normal";
				public const String Oblique = "oblique";
			}
			/// <summary>
			/// FontVariant has one non-default keyword besides normal, small-caps, which becomes
			/// the member name SmallCaps.
			/// </summary>
			public enum FontVariant_Enum
			{
				[EnumerationValue("")] Null,   
				[EnumerationValue("normal")] Normal,   
				[EnumerationValue("small-caps")] SmallCaps   }   
			
			public static class FontVariant_Values
			{
				public const String Null = "";
				public const String Normal = "normal";
				public const String SmallCaps = "small-caps";
			}
			/// <summary>
			/// FontWeight mixes numeric and keyword strings. V_400Normal maps to 400 and Normal
			/// maps to normal, while V_700Bold maps to 700 and Bold maps to bold, so the same
			/// weight can be held as two different members. The V_ prefix is there because C#
			/// identifiers cannot begin with a digit.
			/// </summary>
			public enum FontWeight_Enum
			{
				[EnumerationValue("")] Null,   
				/// <summary>
				/// The numeric weights run from 100 to 900 in steps of 100, as members 1 through 9.
				/// </summary>
				[EnumerationValue("100")] V_100Thin,   
				[EnumerationValue("200")] V_200Extralight,   
				[EnumerationValue("300")] V_300Light,   
				[EnumerationValue("400")] V_400Normal,   
				[EnumerationValue("500")] V_500Medium,   
				[EnumerationValue("600")] V_600Semibold,   
				[EnumerationValue("700")] V_700Bold,   
				[EnumerationValue("800")] V_800Extrabold,   
				[EnumerationValue("900")] V_900Black,   
				/// <summary>
				/// The keywords follow the numbers: Bold=10, Bolder=11, Lighter=12 and Normal=13.
				/// Bolder and lighter are relative keywords, not fixed weights.
				/// </summary>
				[EnumerationValue("bold")] Bold,   
				[EnumerationValue("bolder")] Bolder,   
				[EnumerationValue("lighter")] Lighter,   
				[EnumerationValue("normal")] Normal   }   
			
			/// <summary>
			/// FontWeight_Values keeps the numbers as strings, so 100 here is the text 100. A
			/// caller comparing it with an int has to convert one side first.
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
			/// ImeMode members are Null=0, Active=1, Auto=2, Disabled=3 and Inactive=4.
			/// </summary>
			public enum ImeMode_Enum
			{
				[EnumerationValue("")] Null,   
				[EnumerationValue("active")] Active,   
				[EnumerationValue("auto")] Auto,   
				[EnumerationValue("disabled")] Disabled,   
				[EnumerationValue("inactive")] Inactive   }   
			
			public static class ImeMode_Values
			{
				public const String Null = "";
				public const String Active = "active";
				public const String Auto = "auto";
				public const String Disabled = "disabled";
				public const String Inactive = "inactive";
			}
			/// <summary>
			/// Inset has just two members, Null and Inset, so inset is its only non-empty value and
			/// the choice acts as an on or off flag.
			/// </summary>
			public enum Inset_Enum
			{
				[EnumerationValue("")] Null,   
				[EnumerationValue("inset")] Inset   }   
			
			public static class Inset_Values
			{
				public const String Null = "";
				public const String Inset = "inset";
			}
			/// <summary>
			/// ListStylePosition offers inside and outside besides the empty Null member.
			/// </summary>
			public enum ListStylePosition_Enum
			{
				[EnumerationValue("")] Null,   
				[EnumerationValue("inside")] Inside,   
				[EnumerationValue("outside")] Outside   }   
			
			/// <summary>
			/// This is the last constant class in MessagesClassThemeStyle. Like the others, it has
			/// to stay in step with its enum: three strings here and three members above.
			/// </summary>
			public static class ListStylePosition_Values
			{
				public const String Null = "";
				public const String Inside = "inside";
				public const String Outside = "outside";
			}
		}
		#endregion
	}
}
