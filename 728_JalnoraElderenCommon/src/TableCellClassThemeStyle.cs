/*
 * Reads and writes the style settings of a table cell theme class kept in an IPropertyBag, with
 * one static Get and Set pair per setting. Each pair passes the bag and a key member of
 * TableCellClassThemeStyle to PropertyBagExtensions.GetPropertyValue or SetPropertyValue, using
 * the setting's own type. Colours, margins, paddings, shadows, image and class references, and
 * flags are stored as typed objects or Booleans, and all the other settings are plain strings.
 * Several string setters call ValueInConstants with a *_Values class before writing, so that check
 * runs before the bag changes. Each *_Enum ties integer members to text through EnumerationValue
 * attributes, and the matching *_Values class repeats the same texts as constants.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects.Themes;
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class TableCellClassThemeStyle
		{
			/// <summary>
			/// Each member carries its text in an EnumerationValue attribute. The integers follow
			/// the alphabetical order of those texts after Null at 0, so Fixed=1 holds "fixed" and
			/// Scroll=2 holds "scroll". Keeping that order when adding a text shifts the integer of
			/// every later member.
			/// </summary>
			public enum BackgroundAttachment_Enum {
				/// <summary>
				/// Null is the zero member, so a default BackgroundAttachment_Enum value is Null.
				/// Its attribute text matches BackgroundAttachment_Values.Null.
				/// </summary>
				[Jalnora.Common.EnumerationValue("")]
				Null=0,
				[Jalnora.Common.EnumerationValue("fixed")]
				Fixed=1,
				[Jalnora.Common.EnumerationValue("scroll")]
				Scroll=2
			}

			/// <summary>
			/// Defines the background attachment value to use with BackgroundAttachment.
			/// </summary>
			public static class BackgroundAttachment_Values
			{
				/// <summary>
				/// Each constant equals the EnumerationValue text of the enum member with the same
				/// name. The enum and this class have to be edited together to stay aligned.
				/// </summary>
				public const string Null="";
				public const string Fixed="fixed";
				public const string Scroll="scroll";
			}

			/// <summary>
			/// The integers run from 0 to 4 in alphabetical order of the texts. "no-repeat" sorts
			/// before "repeat", so NoRepeat is 1 and Repeat is 2.
			/// </summary>
			public enum BackgroundRepeat_Enum {
				[Jalnora.Common.EnumerationValue("")]
				Null=0,
				[Jalnora.Common.EnumerationValue("no-repeat")]
				NoRepeat=1,
				[Jalnora.Common.EnumerationValue("repeat")]
				Repeat=2,
				/// <summary>
				/// The hyphenated text "repeat-x" maps to the member RepeatX=3. The member name
				/// drops the hyphen because a C# identifier cannot contain one.
				/// </summary>
				[Jalnora.Common.EnumerationValue("repeat-x")]
				RepeatX=3,
				[Jalnora.Common.EnumerationValue("repeat-y")]
				RepeatY=4
			}

			/// <summary>
			/// Defines the background repeat value to use with BackgroundRepeat.
			/// </summary>
			public static class BackgroundRepeat_Values
			{
				/// <summary>
				/// These five constants match the five BackgroundRepeat_Enum members one for one,
				/// Null included.
				/// </summary>
				public const string Null="";
				public const string NoRepeat="no-repeat";
				public const string Repeat="repeat";
				public const string RepeatX="repeat-x";
				public const string RepeatY="repeat-y";
			}


			/// <summary>
			/// Reads with the same ColorType2 type argument that SetForecolor writes with, so the
			/// pair stays symmetric over the shared Forecolor key.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetForecolor(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(properties, TableCellClassThemeStyle.Forecolor);
			}
			/// <summary>
			/// No ValueInConstants check runs here, unlike some string setters, so any ColorType2
			/// goes straight into the bag.
			/// </summary>
			public static void SetForecolor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.Forecolor, value);
			}

			/// <summary>
			/// Label text for the CustomProperties setting. The property has only a getter that
			/// returns a literal, so callers cannot change it.
			/// </summary>
			public static System.String CustomProperties_DisplayName
			{
				get { return "Custom Properties"; }
			}

			/// <summary>
			/// CustomProperties is held as a single string entry and is read back with a String
			/// type argument.
			/// </summary>
			public static System.String GetCustomProperties(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.CustomProperties);
			}
			/// <summary>
			/// Writes the string as given, with no check against a constants class.
			/// </summary>
			public static void SetCustomProperties(IPropertyBag properties, System.String value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.CustomProperties, value);
			}

			/// <summary>
			/// The 22 members run from Null=0 to TableRowGroup=21 in alphabetical order of their
			/// texts. "inline" (5) comes before "inline-block" (6) because the shorter prefix sorts
			/// first.
			/// </summary>
			public enum Display_Enum {
				[Jalnora.Common.EnumerationValue("")]
				Null=0,
				[Jalnora.Common.EnumerationValue("block")]
				Block=1,
				[Jalnora.Common.EnumerationValue("flex")]
				Flex=2,
				[Jalnora.Common.EnumerationValue("grid")]
				Grid=3,
				[Jalnora.Common.EnumerationValue("inherit")]
				Inherit=4,
				[Jalnora.Common.EnumerationValue("inline")]
				Inline=5,
				[Jalnora.Common.EnumerationValue("inline-block")]
				InlineBlock=6,
				[Jalnora.Common.EnumerationValue("inline-flex")]
				InlineFlex=7,
				[Jalnora.Common.EnumerationValue("inline-grid")]
				InlineGrid=8,
				[Jalnora.Common.EnumerationValue("inline-table")]
				InlineTable=9,
				[Jalnora.Common.EnumerationValue("list-item")]
				ListItem=10,
				/// <summary>
				/// None holds the text "none" at 11 and is a real setting, distinct from Null at 0.
				/// Float_Enum, Clear_Enum and BorderStyle_Enum also have a None, at 2, 3 and 6, so
				/// the integers mean nothing across enums.
				/// </summary>
				[Jalnora.Common.EnumerationValue("none")]
				None=11,
				[Jalnora.Common.EnumerationValue("run-in")]
				RunIn=12,
				[Jalnora.Common.EnumerationValue("table")]
				Table=13,
				[Jalnora.Common.EnumerationValue("table-caption")]
				TableCaption=14,
				[Jalnora.Common.EnumerationValue("table-cell")]
				TableCell=15,
				[Jalnora.Common.EnumerationValue("table-column")]
				TableColumn=16,
				[Jalnora.Common.EnumerationValue("table-column-group")]
				TableColumnGroup=17,
				[Jalnora.Common.EnumerationValue("table-footer-group")]
				TableFooterGroup=18,
				[Jalnora.Common.EnumerationValue("table-header-group")]
				TableHeaderGroup=19,
				[Jalnora.Common.EnumerationValue("table-row")]
				TableRow=20,
				[Jalnora.Common.EnumerationValue("table-row-group")]
				TableRowGroup=21
			}

			/// <summary>
			/// Defines the display value to use with Display.
			/// </summary>
			public static class Display_Values
			{
				/// <summary>
				/// The 22 constants equal the Display_Enum texts member for member. This is the
				/// type that SetDisplay hands to ValueInConstants.
				/// </summary>
				public const string Null="";
				public const string Block="block";
				public const string Flex="flex";
				public const string Grid="grid";
				public const string Inherit="inherit";
				public const string Inline="inline";
				public const string InlineBlock="inline-block";
				public const string InlineFlex="inline-flex";
				public const string InlineGrid="inline-grid";
				public const string InlineTable="inline-table";
				public const string ListItem="list-item";
				public const string None="none";
				public const string RunIn="run-in";
				public const string Table="table";
				public const string TableCaption="table-caption";
				public const string TableCell="table-cell";
				public const string TableColumn="table-column";
				public const string TableColumnGroup="table-column-group";
				public const string TableFooterGroup="table-footer-group";
				public const string TableHeaderGroup="table-header-group";
				public const string TableRow="table-row";
				public const string TableRowGroup="table-row-group";
			}


			public static System.String Display_DisplayName
			{
				get { return "Display"; }
			}

			/// <summary>
			/// Returns the raw string stored under the Display key, not a Display_Enum member.
			/// </summary>
			public static System.String GetDisplay(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.Display);
			}
			/// <summary>
			/// For example, SetDisplay(bag, Display_Values.InlineBlock) passes "inline-block" and
			/// typeof(Display_Values) to ValueInConstants, then stores "inline-block" under the
			/// Display key.
			/// </summary>
			public static void SetDisplay(IPropertyBag properties, System.String value)
			{
				// The check comes before the write, so an exception from it leaves the bag
				// unchanged. Any value the call returns is not used.
				ValueInConstants<System.String>(value, typeof(TableCellClassThemeStyle.Display_Values));
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.Display, value);
			}

			/// <summary>
			/// There are four members, Null=0, Left=1, None=2 and Right=3, ordered by their texts.
			/// </summary>
			public enum Float_Enum {
				[Jalnora.Common.EnumerationValue("")]
				Null=0,
				[Jalnora.Common.EnumerationValue("left")]
				Left=1,
				[Jalnora.Common.EnumerationValue("none")]
				None=2,
				[Jalnora.Common.EnumerationValue("right")]
				Right=3
			}

			/// <summary>
			/// Defines the float value to use with Float.
			/// </summary>
			public static class Float_Values
			{
				/// <summary>
				/// Each constant matches a Float_Enum text. SetFloat passes this class to
				/// ValueInConstants.
				/// </summary>
				public const string Null="";
				public const string Left="left";
				public const string None="none";
				public const string Right="right";
			}

			public static System.String Float_DisplayName
			{
				get { return "Float"; }
			}

			public static System.String GetFloat(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.Float);
			}
			/// <summary>
			/// For example, SetFloat(bag, Float_Values.Right) checks "right" against Float_Values
			/// and then writes "right" under the Float key.
			/// </summary>
			public static void SetFloat(IPropertyBag properties, System.String value)
			{
				ValueInConstants<System.String>(value, typeof(TableCellClassThemeStyle.Float_Values));
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.Float, value);
			}

			/// <summary>
			/// The label reads "Background Color" while the key and member are named
			/// GridBackgroundColor, so the label text and the member name differ when searched for.
			/// </summary>
			public static System.String GridBackgroundColor_DisplayName
			{
				get { return "Background Color"; }
			}

			/// <summary>
			/// Typed as ColorType2, the same type as Forecolor and ShadowColor, and read with that
			/// type argument.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetGridBackgroundColor(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(properties, TableCellClassThemeStyle.GridBackgroundColor);
			}
			public static void SetGridBackgroundColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.GridBackgroundColor, value);
			}

			public static System.String Horizontal_DisplayName
			{
				get { return "Horizontal"; }
			}

			public static System.String GetHorizontal(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.Horizontal);
			}
			/// <summary>
			/// Horizontal is a free string with no constants check, unlike Display or Float.
			/// </summary>
			public static void SetHorizontal(IPropertyBag properties, System.String value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.Horizontal, value);
			}

			public static System.String HorizontalShadow_DisplayName
			{
				get { return "Horizontal Shadow"; }
			}

			/// <summary>
			/// HorizontalShadow is a string entry that is separate from the MultipleShadowType
			/// stored under TextShadow. Changing one through this code does not touch the other.
			/// </summary>
			public static System.String GetHorizontalShadow(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.HorizontalShadow);
			}
			public static void SetHorizontalShadow(IPropertyBag properties, System.String value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.HorizontalShadow, value);
			}

			public static System.String Height_DisplayName
			{
				get { return "Height"; }
			}

			public static System.String GetHeight(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.Height);
			}
			public static void SetHeight(IPropertyBag properties, System.String value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.Height, value);
			}

			public static System.String ImeMode_DisplayName
			{
				get { return "ImeMode"; }
			}

			public static System.String GetImeMode(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.ImeMode);
			}
			/// <summary>
			/// Runs ImeMode_Values through ValueInConstants before storing, in the same
			/// check-then-write order as SetDisplay.
			/// </summary>
			public static void SetImeMode(IPropertyBag properties, System.String value)
			{
				ValueInConstants<System.String>(value, typeof(TableCellClassThemeStyle.ImeMode_Values));
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.ImeMode, value);
			}

			public static System.String Left_DisplayName
			{
				get { return "Left"; }
			}

			public static System.String GetLeft(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.Left);
			}
			/// <summary>
			/// Left is stored as text such as "10px" exactly as passed. No unit or number check
			/// happens here.
			/// </summary>
			public static void SetLeft(IPropertyBag properties, System.String value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.Left, value);
			}

			public static System.String LetterSpacing_DisplayName
			{
				get { return "LetterSpacing"; }
			}

			public static System.String GetLetterSpacing(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.LetterSpacing);
			}
			public static void SetLetterSpacing(IPropertyBag properties, System.String value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.LetterSpacing, value);
			}

			public static System.String ListStyleImage_DisplayName
			{
				get { return "ListStyleImage"; }
			}

			/// <summary>
			/// The image reference type comes from Jalnora.Elderen.Common.CustomTypes, not from
			/// Objects.Themes.CustomTypes like the colours and margins. The two namespaces are
			/// different, so check the using when moving code.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetListStyleImage(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(properties, TableCellClassThemeStyle.ListStyleImage);
			}
			/// <summary>
			/// Stores the LocalizableImageReference object under ListStyleImage. No constants check
			/// applies because the value is not a string.
			/// </summary>
			public static void SetListStyleImage(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.ListStyleImage, value);
			}

			public static System.String ListStylePosition_DisplayName
			{
				get { return "ListStylePosition"; }
			}

			public static System.String GetListStylePosition(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.ListStylePosition);
			}
			/// <summary>
			/// Checks the value against ListStylePosition_Values before the write, so the bag is
			/// only changed once that call returns.
			/// </summary>
			public static void SetListStylePosition(IPropertyBag properties, System.String value)
			{
				ValueInConstants<System.String>(value, typeof(TableCellClassThemeStyle.ListStylePosition_Values));
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.ListStylePosition, value);
			}

			public static System.String ListStyleType_DisplayName
			{
				get { return "ListStyleType"; }
			}

			public static System.String GetListStyleType(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.ListStyleType);
			}
			/// <summary>
			/// Follows the same check-then-write order, using ListStyleType_Values as the constants
			/// class.
			/// </summary>
			public static void SetListStyleType(IPropertyBag properties, System.String value)
			{
				ValueInConstants<System.String>(value, typeof(TableCellClassThemeStyle.ListStyleType_Values));
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.ListStyleType, value);
			}

			public static System.String Margin_DisplayName
			{
				get { return "Margin"; }
			}

			/// <summary>
			/// Margin is one MultipleMarginType entry, while MarginTop, MarginRight, MarginBottom
			/// and MarginLeft are separate string entries under their own keys. Writing any of them
			/// through this code leaves the others as they were.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType GetMargin(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType>(properties, TableCellClassThemeStyle.Margin);
			}
			public static void SetMargin(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleMarginType value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.Margin, value);
			}

			public static System.String MarginBottom_DisplayName
			{
				get { return "Margin Bottom"; }
			}

			public static System.String GetMarginBottom(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.MarginBottom);
			}
			/// <summary>
			/// Writes only the MarginBottom string and does not update the combined Margin entry.
			/// </summary>
			public static void SetMarginBottom(IPropertyBag properties, System.String value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.MarginBottom, value);
			}

			public static System.String MarginLeft_DisplayName
			{
				get { return "Margin Left"; }
			}

			public static System.String GetMarginLeft(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.MarginLeft);
			}
			public static void SetMarginLeft(IPropertyBag properties, System.String value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.MarginLeft, value);
			}

			public static System.String MarginRight_DisplayName
			{
				get { return "Margin Right"; }
			}

			public static System.String GetMarginRight(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.MarginRight);
			}
			public static void SetMarginRight(IPropertyBag properties, System.String value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.MarginRight, value);
			}

			public static System.String MarginTop_DisplayName
			{
				get { return "Margin Top"; }
			}

			public static System.String GetMarginTop(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.MarginTop);
			}
			public static void SetMarginTop(IPropertyBag properties, System.String value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.MarginTop, value);
			}

			/// <summary>
			/// The label uses a hyphen, "Max-Height", which is not part of the member name. The
			/// same holds for Max-Width, Min-Height and Min-Width.
			/// </summary>
			public static System.String MaxHeight_DisplayName
			{
				get { return "Max-Height"; }
			}

			public static System.String GetMaxHeight(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.MaxHeight);
			}
			public static void SetMaxHeight(IPropertyBag properties, System.String value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.MaxHeight, value);
			}

			public static System.String MaxWidth_DisplayName
			{
				get { return "Max-Width"; }
			}

			public static System.String GetMaxWidth(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.MaxWidth);
			}
			public static void SetMaxWidth(IPropertyBag properties, System.String value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.MaxWidth, value);
			}

			public static System.String MinHeight_DisplayName
			{
				get { return "Min-Height"; }
			}

			public static System.String GetMinHeight(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.MinHeight);
			}
			public static void SetMinHeight(IPropertyBag properties, System.String value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.MinHeight, value);
			}

			public static System.String MinWidth_DisplayName
			{
				get { return "Min-Width"; }
			}

			public static System.String GetMinWidth(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.MinWidth);
			}
			public static void SetMinWidth(IPropertyBag properties, System.String value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.MinWidth, value);
			}

			public static System.String Opacity_DisplayName
			{
				get { return "Opacity"; }
			}

			/// <summary>
			/// Opacity is a string entry, so a level such as 0.5 is held as the text "0.5".
			/// </summary>
			public static System.String GetOpacity(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.Opacity);
			}
			/// <summary>
			/// No range or format check runs, so any text, including a number outside 0 to 1, is
			/// stored as given.
			/// </summary>
			public static void SetOpacity(IPropertyBag properties, System.String value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.Opacity, value);
			}

			public static System.String Overflow_DisplayName
			{
				get { return "Overflow"; }
			}

			public static System.String GetOverflow(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.Overflow);
			}
			/// <summary>
			/// Checks the value against Overflow_Values before writing under the Overflow key.
			/// </summary>
			public static void SetOverflow(IPropertyBag properties, System.String value)
			{
				ValueInConstants<System.String>(value, typeof(TableCellClassThemeStyle.Overflow_Values));
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.Overflow, value);
			}

			public static System.String Padding_DisplayName
			{
				get { return "Padding"; }
			}

			/// <summary>
			/// Padding mirrors Margin: one MultiplePaddingType entry next to four separate string
			/// entries for the sides, and each is read and written independently.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType GetPadding(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType>(properties, TableCellClassThemeStyle.Padding);
			}
			public static void SetPadding(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultiplePaddingType value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.Padding, value);
			}

			public static System.String PaddingBottom_DisplayName
			{
				get { return "PaddingBottom"; }
			}

			public static System.String GetPaddingBottom(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.PaddingBottom);
			}
			/// <summary>
			/// Writes only the PaddingBottom string and leaves the combined Padding entry
			/// unchanged.
			/// </summary>
			public static void SetPaddingBottom(IPropertyBag properties, System.String value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.PaddingBottom, value);
			}

			public static System.String PaddingLeft_DisplayName
			{
				get { return "PaddingLeft"; }
			}

			public static System.String GetPaddingLeft(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.PaddingLeft);
			}
			public static void SetPaddingLeft(IPropertyBag properties, System.String value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.PaddingLeft, value);
			}

			public static System.String PaddingRight_DisplayName
			{
				get { return "PaddingRight"; }
			}

			public static System.String GetPaddingRight(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.PaddingRight);
			}
			public static void SetPaddingRight(IPropertyBag properties, System.String value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.PaddingRight, value);
			}

			public static System.String PaddingTop_DisplayName
			{
				get { return "PaddingTop"; }
			}

			public static System.String GetPaddingTop(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.PaddingTop);
			}
			public static void SetPaddingTop(IPropertyBag properties, System.String value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.PaddingTop, value);
			}

			public static System.String Position_DisplayName
			{
				get { return "Position"; }
			}

			public static System.String GetPosition(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.Position);
			}
			/// <summary>
			/// Position goes through ValueInConstants with Position_Values before it is stored,
			/// whereas Top, Right and Left next to it are unchecked strings.
			/// </summary>
			public static void SetPosition(IPropertyBag properties, System.String value)
			{
				ValueInConstants<System.String>(value, typeof(TableCellClassThemeStyle.Position_Values));
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.Position, value);
			}

			/// <summary>
			/// Returns the ResponsiveRuleId key member rather than a literal. The label is whatever
			/// that key holds and follows it if the key changes.
			/// </summary>
			public static System.String ResponsiveRuleId_DisplayName
			{
				get { return TableCellClassThemeStyle.ResponsiveRuleId; }
			}

			public static System.String GetResponsiveRuleId(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.ResponsiveRuleId);
			}
			/// <summary>
			/// The rule id is written as a plain string. Nothing here checks that it refers to an
			/// existing rule.
			/// </summary>
			public static void SetResponsiveRuleId(IPropertyBag properties, System.String value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.ResponsiveRuleId, value);
			}

			public static System.String Right_DisplayName
			{
				get { return "Right"; }
			}

			public static System.String GetRight(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.Right);
			}
			public static void SetRight(IPropertyBag properties, System.String value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.Right, value);
			}

			public static System.String ShadowColor_DisplayName
			{
				get { return "Shadow Color"; }
			}

			/// <summary>
			/// ShadowColor is a ColorType2 entry that is separate from TextShadow, so setting one
			/// leaves the other unchanged.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetShadowColor(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(properties, TableCellClassThemeStyle.ShadowColor);
			}
			public static void SetShadowColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.ShadowColor, value);
			}

			public static System.String TextAlign_DisplayName
			{
				get { return "TextAlign"; }
			}

			public static System.String GetTextAlign(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.TextAlign);
			}
			/// <summary>
			/// TextAlign is limited through ValueInConstants with TextAlign_Values and is then
			/// written under the TextAlign key.
			/// </summary>
			public static void SetTextAlign(IPropertyBag properties, System.String value)
			{
				ValueInConstants<System.String>(value, typeof(TableCellClassThemeStyle.TextAlign_Values));
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.TextAlign, value);
			}

			public static System.String TextIndent_DisplayName
			{
				get { return "TextIndent"; }
			}

			public static System.String GetTextIndent(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.TextIndent);
			}
			/// <summary>
			/// TextIndent is free text with no constants check.
			/// </summary>
			public static void SetTextIndent(IPropertyBag properties, System.String value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.TextIndent, value);
			}

			public static System.String TextOverflow_DisplayName
			{
				get { return "Text Overflow"; }
			}

			public static System.String GetTextOverflow(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.TextOverflow);
			}
			public static void SetTextOverflow(IPropertyBag properties, System.String value)
			{
				// The check on TextOverflow_Values runs first, and the write happens only if the
				// call returns normally.
				ValueInConstants<System.String>(value, typeof(TableCellClassThemeStyle.TextOverflow_Values));
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.TextOverflow, value);
			}

			public static System.String TextShadow_DisplayName
			{
				get { return "Text Shadow"; }
			}

			/// <summary>
			/// Reads the MultipleShadowType object stored under TextShadow, a different key from
			/// HorizontalShadow, VerticalShadow and ShadowColor.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType GetTextShadow(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType>(properties, TableCellClassThemeStyle.TextShadow);
			}
			public static void SetTextShadow(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.MultipleShadowType value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.TextShadow, value);
			}

			public static System.String TextTransform_DisplayName
			{
				get { return "TextTransform"; }
			}

			public static System.String GetTextTransform(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.TextTransform);
			}
			public static void SetTextTransform(IPropertyBag properties, System.String value)
			{
				// Checks the value against TextTransform_Values, then stores it under the
				// TextTransform key.
				ValueInConstants<System.String>(value, typeof(TableCellClassThemeStyle.TextTransform_Values));
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.TextTransform, value);
			}

			public static System.String CanRename_DisplayName
			{
				get { return "CanRename"; }
			}

			/// <summary>
			/// Read with a Boolean type argument. The value returned for a bag without a CanRename
			/// entry depends on GetPropertyValue.
			/// </summary>
			public static System.Boolean GetCanRename(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.Boolean>(properties, TableCellClassThemeStyle.CanRename);
			}
			/// <summary>
			/// Stores the flag as a Boolean, so true and false are the only values it can hold.
			/// </summary>
			public static void SetCanRename(IPropertyBag properties, System.Boolean value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.CanRename, value);
			}

			public static System.String Description_DisplayName
			{
				get { return "Description"; }
			}

			public static System.String GetDescription(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.Description);
			}
			public static void SetDescription(IPropertyBag properties, System.String value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.Description, value);
			}

			public static System.String ExternalClass_DisplayName
			{
				get { return "External class"; }
			}

			/// <summary>
			/// ExternalClass is another Boolean entry and is read with a Boolean type argument,
			/// like CanRename.
			/// </summary>
			public static System.Boolean GetExternalClass(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.Boolean>(properties, TableCellClassThemeStyle.ExternalClass);
			}
			public static void SetExternalClass(IPropertyBag properties, System.Boolean value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.ExternalClass, value);
			}

			public static System.String Name_DisplayName
			{
				get { return "Name"; }
			}

			public static System.String GetName(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.Name);
			}
			/// <summary>
			/// The name is written as given, with no format or constants check.
			/// </summary>
			public static void SetName(IPropertyBag properties, System.String value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.Name, value);
			}

			public static System.String HoveredClass_DisplayName
			{
				get { return "Hovered Class"; }
			}

			/// <summary>
			/// The hovered-state class is held as a TableCellThemeClassReference object rather than
			/// as a name string, so it is stored apart from the Name entry.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.TableCellThemeClassReference GetHoveredClass(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.TableCellThemeClassReference>(properties, TableCellClassThemeStyle.HoveredClass);
			}
			/// <summary>
			/// Writes the reference object under HoveredClass with no check.
			/// </summary>
			public static void SetHoveredClass(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.TableCellThemeClassReference value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.HoveredClass, value);
			}

			public static System.String Top_DisplayName
			{
				get { return "Top"; }
			}

			public static System.String GetTop(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.Top);
			}
			public static void SetTop(IPropertyBag properties, System.String value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.Top, value);
			}

			public static System.String Vertical_DisplayName
			{
				get { return "Vertical"; }
			}

			public static System.String GetVertical(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.Vertical);
			}
			/// <summary>
			/// Vertical is free text, paired with Horizontal and likewise unchecked.
			/// </summary>
			public static void SetVertical(IPropertyBag properties, System.String value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.Vertical, value);
			}

			public static System.String VerticalShadow_DisplayName
			{
				get { return "Vertical Shadow"; }
			}

			public static System.String GetVerticalShadow(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.VerticalShadow);
			}
			/// <summary>
			/// VerticalShadow is a separate string entry and does not change TextShadow or
			/// ShadowColor.
			/// </summary>
			public static void SetVerticalShadow(IPropertyBag properties, System.String value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.VerticalShadow, value);
			}

			public static System.String VerticalAlign_DisplayName
			{
				get { return "VerticalAlign"; }
			}

			public static System.String GetVerticalAlign(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.VerticalAlign);
			}
			public static void SetVerticalAlign(IPropertyBag properties, System.String value)
			{
				// VerticalAlign is checked against VerticalAlign_Values before the write.
				ValueInConstants<System.String>(value, typeof(TableCellClassThemeStyle.VerticalAlign_Values));
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.VerticalAlign, value);
			}

			public static System.String Visibility_DisplayName
			{
				get { return "Visibility"; }
			}

			public static System.String GetVisibility(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.Visibility);
			}
			public static void SetVisibility(IPropertyBag properties, System.String value)
			{
				// Visibility follows the same check-then-write order, with Visibility_Values as
				// the constants class.
				ValueInConstants<System.String>(value, typeof(TableCellClassThemeStyle.Visibility_Values));
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.Visibility, value);
			}

			public static System.String WhiteSpace_DisplayName
			{
				get { return "WhiteSpace"; }
			}

			public static System.String GetWhiteSpace(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.WhiteSpace);
			}
			public static void SetWhiteSpace(IPropertyBag properties, System.String value)
			{
				// WhiteSpace is checked against WhiteSpace_Values before it is stored.
				ValueInConstants<System.String>(value, typeof(TableCellClassThemeStyle.WhiteSpace_Values));
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.WhiteSpace, value);
			}

			public static System.String Width_DisplayName
			{
				get { return "Width"; }
			}

			public static System.String GetWidth(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.Width);
			}
			/// <summary>
			/// Width is stored as the exact text passed, with no unit or range check.
			/// </summary>
			public static void SetWidth(IPropertyBag properties, System.String value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.Width, value);
			}

			public static System.String WordSpacing_DisplayName
			{
				get { return "WordSpacing"; }
			}

			public static System.String GetWordSpacing(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.WordSpacing);
			}
			public static void SetWordSpacing(IPropertyBag properties, System.String value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.WordSpacing, value);
			}

			public static System.String ZIndex_DisplayName
			{
				// The label uses a hyphen, "Z-Index", which is not part of the member name ZIndex.
				get { return "Z-Index"; }
			}

			/// <summary>
			/// ZIndex is held as a string, so a level of 10 goes in as "10" and comes back as text.
			/// A caller has to parse it to compare numerically, since as strings "10" sorts before
			/// "9".
			/// </summary>
			public static System.String GetZIndex(IPropertyBag properties)
			{
				return Jalnora.Common.Properties.PropertyBagExtensions.GetPropertyValue<System.String>(properties, TableCellClassThemeStyle.ZIndex);
			}
			public static void SetZIndex(IPropertyBag properties, System.String value)
			{
				Jalnora.Common.Properties.PropertyBagExtensions.SetPropertyValue(properties, TableCellClassThemeStyle.ZIndex, value);
			}

			/// <summary>
			/// The ten members run from Null=0 to Solid=9 in alphabetical order of their texts, so
			/// "dashed" is 1 and "solid" is 9.
			/// </summary>
			public enum BorderStyle_Enum {
				[Jalnora.Common.EnumerationValue("")]
				Null=0,
				[Jalnora.Common.EnumerationValue("dashed")]
				Dashed=1,
				[Jalnora.Common.EnumerationValue("dotted")]
				Dotted=2,
				[Jalnora.Common.EnumerationValue("double")]
				Double=3,
				[Jalnora.Common.EnumerationValue("groove")]
				Groove=4,
				[Jalnora.Common.EnumerationValue("inset")]
				Inset=5,
				[Jalnora.Common.EnumerationValue("none")]
				None=6,
				[Jalnora.Common.EnumerationValue("outset")]
				Outset=7,
				[Jalnora.Common.EnumerationValue("ridge")]
				Ridge=8,
				[Jalnora.Common.EnumerationValue("solid")]
				Solid=9
			}

			/// <summary>
			/// Defines the border style value to use with BorderStyle.
			/// </summary>
			public static class BorderStyle_Values
			{
				/// <summary>
				/// Each constant matches one BorderStyle_Enum text, giving ten in all, Null
				/// included.
				/// </summary>
				public const string Null="";
				public const string Dashed="dashed";
				public const string Dotted="dotted";
				public const string Double="double";
				public const string Groove="groove";
				public const string Inset="inset";
				public const string None="none";
				public const string Outset="outset";
				public const string Ridge="ridge";
				public const string Solid="solid";
			}

			/// <summary>
			/// Inherit is 3 here but 4 in Display_Enum, so the same text can carry different
			/// integers in different enums.
			/// </summary>
			public enum BoxSizing_Enum {
				[Jalnora.Common.EnumerationValue("")]
				Null=0,
				[Jalnora.Common.EnumerationValue("border-box")]
				BorderBox=1,
				[Jalnora.Common.EnumerationValue("content-box")]
				ContentBox=2,
				[Jalnora.Common.EnumerationValue("inherit")]
				Inherit=3
			}

			/// <summary>
			/// Defines the box sizing value to use with BoxSizing.
			/// </summary>
			public static class BoxSizing_Values
			{
				/// <summary>
				/// These four constants match the four BoxSizing_Enum texts.
				/// </summary>
				public const string Null="";
				public const string BorderBox="border-box";
				public const string ContentBox="content-box";
				public const string Inherit="inherit";
			}

			/// <summary>
			/// The members follow text order, Both=1, Left=2, None=3 and Right=4, after Null at 0.
			/// </summary>
			public enum Clear_Enum {
				[Jalnora.Common.EnumerationValue("")]
				Null=0,
				[Jalnora.Common.EnumerationValue("both")]
				Both=1,
				[Jalnora.Common.EnumerationValue("left")]
				Left=2,
				[Jalnora.Common.EnumerationValue("none")]
				None=3,
				[Jalnora.Common.EnumerationValue("right")]
				Right=4
			}

			/// <summary>
			/// Defines the clear value to use with Clear.
			/// </summary>
			public static class Clear_Values
			{
				/// <summary>
				/// These five constants match the Clear_Enum texts and must change along with them.
				/// </summary>
				public const string Null="";
				public const string Both="both";
				public const string Left="left";
				public const string None="none";
				public const string Right="right";
			}
		}
	}
}
