/*
 * Static get/set accessors for the style properties of a flex class theme style, all kept in an
 * IPropertyBag that the caller passes in, so these classes hold no state of their own. Each
 * property has three parts: a _DisplayName getter that returns a fixed label, a getter that reads
 * the bag with GetPropertyValue<T> for that property's type, and a setter that writes with
 * SetPropertyValue. For keyword properties, the setter first passes the value and the matching
 * _Values class to ValueInConstants, and only then writes. The file ends with enum and _Values
 * pairs. Each enum member's EnumerationValue attribute names the keyword string (spelled like a
 * CSS value) that it stands for.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using Jalnora.Common;
using Jalnora.Common.Properties;

using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		#region FlexClassThemeStyle

		public static partial class FlexClassThemeStyle
		{
			#region FontVariant

			/// <summary>
			/// The value goes to ValueInConstants with the FontVariant_Values type before anything
			/// is stored. Because the check runs first, an exception from it leaves the bag's
			/// existing FontVariant value as it was. The same validate-then-write order is used by
			/// every keyword setter below.
			/// </summary>
			public static void SetFontVariant(IPropertyBag properties, System.String value)
			{
				ValueInConstants(value, typeof(FontVariant_Values));
				properties.SetPropertyValue(FlexClassThemeStyle.FontVariant, value);
			}
			#endregion

			#region FontWeight

			/// <summary>
			/// Returns a fixed label. It is not the key that GetFontWeight and SetFontWeight use,
			/// so changing this text does not change where the value is stored in the bag.
			/// </summary>
			public static string FontWeight_DisplayName
			{
				get
				{
					return "FontWeight";
				}
			}

			/// <summary>
			/// Reads the FontWeight key as a string. The type argument must match what was stored,
			/// and SetFontWeight only ever stores a string.
			/// </summary>
			public static string GetFontWeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(FontWeight);
			}

			/// <summary>
			/// Checked against FontWeight_Values before writing. A caller holding a FontWeight
			/// keyword should pass the constant from that class rather than a hand-typed string.
			/// </summary>
			public static void SetFontWeight(IPropertyBag properties, System.String value)
			{
				ValueInConstants(value, typeof(FontWeight_Values));
				properties.SetPropertyValue(FlexClassThemeStyle.FontWeight, value);
			}
			#endregion

			#region TextDecoration

			/// <summary>
			/// The label and the key share the same text here. Only the key member is used for
			/// storage, so the two may differ, as they do for the margin labels.
			/// </summary>
			public static string TextDecoration_DisplayName
			{
				get
				{
					return "TextDecoration";
				}
			}

			public static string GetTextDecoration(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(TextDecoration);
			}

			/// <summary>
			/// The check runs against TextDecoration_Values, then the string is written under the
			/// TextDecoration key.
			/// </summary>
			public static void SetTextDecoration(IPropertyBag properties, System.String value)
			{
				ValueInConstants(value, typeof(TextDecoration_Values));
				properties.SetPropertyValue(FlexClassThemeStyle.TextDecoration, value);
			}
			#endregion

			#region ListStyleImage

			public static string ListStyleImage_DisplayName
			{
				get
				{
					return "ListStyleImage";
				}
			}

			/// <summary>
			/// Reads the list image as a LocalizableImageReference object rather than a string. A
			/// value stored under this key with a different type would not match this type
			/// argument.
			/// </summary>
			public static LocalizableImageReference GetListStyleImage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<LocalizableImageReference>(ListStyleImage);
			}

			/// <summary>
			/// No ValueInConstants call is made, because the value is an object and not a keyword.
			/// Whatever reference is passed, including null, goes straight to the bag.
			/// </summary>
			public static void SetListStyleImage(IPropertyBag properties, LocalizableImageReference value)
			{
				properties.SetPropertyValue(FlexClassThemeStyle.ListStyleImage, value);
			}
			#endregion

			#region ListStylePosition

			public static string ListStylePosition_DisplayName
			{
				get
				{
					return "ListStylePosition";
				}
			}

			public static string GetListStylePosition(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ListStylePosition);
			}

			/// <summary>
			/// Validated against ListStylePosition_Values before the write, following the same
			/// order as the other keyword setters.
			/// </summary>
			public static void SetListStylePosition(IPropertyBag properties, System.String value)
			{
				ValueInConstants(value, typeof(ListStylePosition_Values));
				properties.SetPropertyValue(FlexClassThemeStyle.ListStylePosition, value);
			}
			#endregion

			#region ListStyleType

			public static string ListStyleType_DisplayName
			{
				get
				{
					return "ListStyleType";
				}
			}

			public static string GetListStyleType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ListStyleType);
			}

			/// <summary>
			/// Validated against ListStyleType_Values, then stored under ListStyleType.
			/// </summary>
			public static void SetListStyleType(IPropertyBag properties, System.String value)
			{
				ValueInConstants(value, typeof(ListStyleType_Values));
				properties.SetPropertyValue(FlexClassThemeStyle.ListStyleType, value);
			}
			#endregion

			#region Margin

			public static string Margin_DisplayName
			{
				get
				{
					return "Margin";
				}
			}

			/// <summary>
			/// Reads the combined margin as a MultipleMarginType. It sits under its own key,
			/// separate from the four per-side string keys that follow.
			/// </summary>
			public static MultipleMarginType GetMargin(IPropertyBag properties)
			{
				return properties.GetPropertyValue<MultipleMarginType>(Margin);
			}

			/// <summary>
			/// Writes only the Margin key. Nothing in these accessors copies the value into
			/// MarginTop, MarginRight, MarginBottom or MarginLeft, or reads those back into Margin.
			/// Code that wants the two views to agree has to set both.
			/// </summary>
			public static void SetMargin(IPropertyBag properties, MultipleMarginType value)
			{
				properties.SetPropertyValue(FlexClassThemeStyle.Margin, value);
			}
			#endregion

			#region MarginBottom

			/// <summary>
			/// This label has a space ("Margin Bottom"), while the padding labels further down do
			/// not ("PaddingBottom"). Any code that matches on labels needs the exact text.
			/// </summary>
			public static string MarginBottom_DisplayName
			{
				get
				{
					return "Margin Bottom";
				}
			}

			public static System.String GetMarginBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(MarginBottom);
			}

			/// <summary>
			/// A free-form string with no ValueInConstants check, so any text, including null, is
			/// stored as given. The same holds for the other margin sides.
			/// </summary>
			public static void SetMarginBottom(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(FlexClassThemeStyle.MarginBottom, value);
			}
			#endregion

			#region MarginLeft

			public static string MarginLeft_DisplayName
			{
				get
				{
					return "Margin Left";
				}
			}

			public static System.String GetMarginLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(MarginLeft);
			}

			public static void SetMarginLeft(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(FlexClassThemeStyle.MarginLeft, value);
			}
			#endregion

			#region MarginRight

			public static string MarginRight_DisplayName
			{
				get
				{
					return "Margin Right";
				}
			}

			public static System.String GetMarginRight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(MarginRight);
			}

			public static void SetMarginRight(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(FlexClassThemeStyle.MarginRight, value);
			}
			#endregion

			#region MarginTop

			public static string MarginTop_DisplayName
			{
				get
				{
					return "Margin Top";
				}
			}

			public static System.String GetMarginTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(MarginTop);
			}

			public static void SetMarginTop(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(FlexClassThemeStyle.MarginTop, value);
			}
			#endregion

			#region MaxHeight

			/// <summary>
			/// The label is hyphenated ("Max-Height"), unlike the key name MaxHeight. The getter
			/// and setter use only the key.
			/// </summary>
			public static string MaxHeight_DisplayName
			{
				get
				{
					return "Max-Height";
				}
			}

			public static System.String GetMaxHeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(MaxHeight);
			}

			/// <summary>
			/// Stored unchecked as a string. No length unit is parsed or added here, so the caller
			/// supplies the complete value text.
			/// </summary>
			public static void SetMaxHeight(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(FlexClassThemeStyle.MaxHeight, value);
			}
			#endregion

			#region MaxWidth

			public static string MaxWidth_DisplayName
			{
				get
				{
					return "Max-Width";
				}
			}

			public static System.String GetMaxWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(MaxWidth);
			}

			public static void SetMaxWidth(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(FlexClassThemeStyle.MaxWidth, value);
			}
			#endregion

			#region MinHeight

			public static string MinHeight_DisplayName
			{
				get
				{
					return "Min-Height";
				}
			}

			public static System.String GetMinHeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(MinHeight);
			}

			/// <summary>
			/// Like the other size setters, this is unvalidated; the string goes directly under the
			/// MinHeight key.
			/// </summary>
			public static void SetMinHeight(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(FlexClassThemeStyle.MinHeight, value);
			}
			#endregion

			#region MinWidth

			public static string MinWidth_DisplayName
			{
				get
				{
					return "Min-Width";
				}
			}

			public static System.String GetMinWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(MinWidth);
			}

			public static void SetMinWidth(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(FlexClassThemeStyle.MinWidth, value);
			}
			#endregion

			#region Opacity

			public static string Opacity_DisplayName
			{
				get
				{
					return "Opacity";
				}
			}

			/// <summary>
			/// Opacity is stored and returned as a string, not a number. No parsing or range check
			/// takes place in these accessors.
			/// </summary>
			public static System.String GetOpacity(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Opacity);
			}

			public static void SetOpacity(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(FlexClassThemeStyle.Opacity, value);
			}
			#endregion

			#region Overflow

			public static string Overflow_DisplayName
			{
				get
				{
					return "Overflow";
				}
			}

			public static string GetOverflow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Overflow);
			}

			/// <summary>
			/// Overflow is one of the keyword properties, so the value is checked against
			/// Overflow_Values before it replaces the stored one.
			/// </summary>
			public static void SetOverflow(IPropertyBag properties, System.String value)
			{
				ValueInConstants(value, typeof(Overflow_Values));
				properties.SetPropertyValue(FlexClassThemeStyle.Overflow, value);
			}
			#endregion

			#region Padding

			public static string Padding_DisplayName
			{
				get
				{
					return "Padding";
				}
			}

			/// <summary>
			/// Reads the combined padding as a MultiplePaddingType, under a key separate from the
			/// four per-side padding strings.
			/// </summary>
			public static MultiplePaddingType GetPadding(IPropertyBag properties)
			{
				return properties.GetPropertyValue<MultiplePaddingType>(Padding);
			}

			/// <summary>
			/// Like SetMargin, this writes only the combined Padding key and leaves PaddingTop,
			/// PaddingRight, PaddingBottom and PaddingLeft as they were.
			/// </summary>
			public static void SetPadding(IPropertyBag properties, MultiplePaddingType value)
			{
				properties.SetPropertyValue(FlexClassThemeStyle.Padding, value);
			}
			#endregion

			#region PaddingBottom

			public static string PaddingBottom_DisplayName
			{
				get
				{
					return "PaddingBottom";
				}
			}

			public static System.String GetPaddingBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(PaddingBottom);
			}

			/// <summary>
			/// A per-side padding value stored as an unchecked string.
			/// </summary>
			public static void SetPaddingBottom(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(FlexClassThemeStyle.PaddingBottom, value);
			}
			#endregion

			#region PaddingLeft

			public static string PaddingLeft_DisplayName
			{
				get
				{
					return "PaddingLeft";
				}
			}

			public static System.String GetPaddingLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(PaddingLeft);
			}

			public static void SetPaddingLeft(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(FlexClassThemeStyle.PaddingLeft, value);
			}
			#endregion

			#region PaddingRight

			public static string PaddingRight_DisplayName
			{
				get
				{
					return "PaddingRight";
				}
			}

			public static System.String GetPaddingRight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(PaddingRight);
			}

			public static void SetPaddingRight(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(FlexClassThemeStyle.PaddingRight, value);
			}
			#endregion

			#region PaddingTop

			public static string PaddingTop_DisplayName
			{
				get
				{
					return "PaddingTop";
				}
			}

			public static System.String GetPaddingTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(PaddingTop);
			}

			public static void SetPaddingTop(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(FlexClassThemeStyle.PaddingTop, value);
			}
			#endregion

			#region Position

			public static string Position_DisplayName
			{
				get
				{
					return "Position";
				}
			}

			public static string GetPosition(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Position);
			}

			/// <summary>
			/// Checked against Position_Values first. An unchecked offset such as Top or Right can
			/// therefore be stored even when Position has never been set.
			/// </summary>
			public static void SetPosition(IPropertyBag properties, System.String value)
			{
				ValueInConstants(value, typeof(Position_Values));
				properties.SetPropertyValue(FlexClassThemeStyle.Position, value);
			}
			#endregion

			#region ResponsiveRuleId

			public static string ResponsiveRuleId_DisplayName
			{
				get
				{
					return "ResponsiveRuleId";
				}
			}

			public static System.String GetResponsiveRuleId(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ResponsiveRuleId);
			}

			/// <summary>
			/// The rule id is stored as a plain string. These accessors do not check that it refers
			/// to anything.
			/// </summary>
			public static void SetResponsiveRuleId(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(FlexClassThemeStyle.ResponsiveRuleId, value);
			}
			#endregion

			#region Right

			public static string Right_DisplayName
			{
				get
				{
					return "Right";
				}
			}

			/// <summary>
			/// Reads the Right offset string. It is stored without a keyword check, unlike
			/// Position.
			/// </summary>
			public static System.String GetRight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Right);
			}

			public static void SetRight(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(FlexClassThemeStyle.Right, value);
			}
			#endregion

			#region ShadowColor

			public static string ShadowColor_DisplayName
			{
				get
				{
					return "Shadow Color";
				}
			}

			/// <summary>
			/// Reads the shadow colour as a ColorType2. The matching setter stores whatever
			/// ColorType2 instance it is given.
			/// </summary>
			public static ColorType2 GetShadowColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(ShadowColor);
			}

			public static void SetShadowColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(FlexClassThemeStyle.ShadowColor, value);
			}
			#endregion

			#region TableLayout

			public static string TableLayout_DisplayName
			{
				get
				{
					return "TableLayout";
				}
			}

			public static System.String GetTableLayout(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(TableLayout);
			}

			/// <summary>
			/// Validated against TableLayout_Values before the write.
			/// </summary>
			public static void SetTableLayout(IPropertyBag properties, System.String value)
			{
				ValueInConstants(value, typeof(TableLayout_Values));
				properties.SetPropertyValue(FlexClassThemeStyle.TableLayout, value);
			}
			#endregion

			#region TextAlign

			public static string TextAlign_DisplayName
			{
				get
				{
					return "TextAlign";
				}
			}

			public static string GetTextAlign(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(TextAlign);
			}

			/// <summary>
			/// For example, SetTextAlign(bag, someValue) first calls ValueInConstants(someValue,
			/// typeof(TextAlign_Values)), and only if that returns normally does it store someValue
			/// under TextAlign.
			/// </summary>
			public static void SetTextAlign(IPropertyBag properties, System.String value)
			{
				ValueInConstants(value, typeof(TextAlign_Values));
				properties.SetPropertyValue(FlexClassThemeStyle.TextAlign, value);
			}
			#endregion

			#region TextIndent

			public static string TextIndent_DisplayName
			{
				get
				{
					return "TextIndent";
				}
			}

			public static System.String GetTextIndent(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(TextIndent);
			}

			/// <summary>
			/// Text indent is a free-form string with no keyword check.
			/// </summary>
			public static void SetTextIndent(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(FlexClassThemeStyle.TextIndent, value);
			}
			#endregion

			#region TextOverflow

			public static string TextOverflow_DisplayName
			{
				get
				{
					return "Text Overflow";
				}
			}

			public static string GetTextOverflow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(TextOverflow);
			}

			/// <summary>
			/// The label is "Text Overflow", but validation uses TextOverflow_Values and storage
			/// uses the TextOverflow key.
			/// </summary>
			public static void SetTextOverflow(IPropertyBag properties, System.String value)
			{
				ValueInConstants(value, typeof(TextOverflow_Values));
				properties.SetPropertyValue(FlexClassThemeStyle.TextOverflow, value);
			}
			#endregion

			#region TextShadow

			public static string TextShadow_DisplayName
			{
				get
				{
					return "Text Shadow";
				}
			}

			/// <summary>
			/// Reads the text shadow as a MultipleShadowType object, not as a string.
			/// </summary>
			public static MultipleShadowType GetTextShadow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<MultipleShadowType>(TextShadow);
			}

			/// <summary>
			/// Stored without validation, because the value is an object.
			/// </summary>
			public static void SetTextShadow(IPropertyBag properties, MultipleShadowType value)
			{
				properties.SetPropertyValue(FlexClassThemeStyle.TextShadow, value);
			}
			#endregion

			#region TextTransform

			public static string TextTransform_DisplayName
			{
				get
				{
					return "TextTransform";
				}
			}

			public static string GetTextTransform(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(TextTransform);
			}

			public static void SetTextTransform(IPropertyBag properties, System.String value)
			{
				// Validated against TextTransform_Values, then written.
				ValueInConstants(value, typeof(TextTransform_Values));
				properties.SetPropertyValue(FlexClassThemeStyle.TextTransform, value);
			}
			#endregion

			#region ThemeStyleCanRename

			/// <summary>
			/// The region is named ThemeStyleCanRename, but the members drop the ThemeStyle prefix.
			/// Callers use CanRename_DisplayName, GetCanRename and SetCanRename.
			/// </summary>
			public static string CanRename_DisplayName
			{
				get
				{
					return "CanRename";
				}
			}

			/// <summary>
			/// Reads a bool with GetPropertyValue&lt;bool&gt;. Since bool is a value type, the
			/// result cannot be null.
			/// </summary>
			public static bool GetCanRename(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(CanRename);
			}

			/// <summary>
			/// Stores the flag as given. These accessors do not themselves enforce it anywhere, for
			/// example in SetName.
			/// </summary>
			public static void SetCanRename(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(FlexClassThemeStyle.CanRename, value);
			}
			#endregion

			#region ThemeStyleDescription

			public static string Description_DisplayName
			{
				get
				{
					return "Description";
				}
			}

			/// <summary>
			/// The description is a free-form string.
			/// </summary>
			public static System.String GetDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Description);
			}

			public static void SetDescription(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(FlexClassThemeStyle.Description, value);
			}
			#endregion

			#region ThemeStyleExternalClass

			public static string ExternalClass_DisplayName
			{
				get
				{
					return "External class";
				}
			}

			/// <summary>
			/// Reads the ExternalClass flag as a bool. The label "External class" is the only one
			/// here with a lowercase second word.
			/// </summary>
			public static bool GetExternalClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ExternalClass);
			}

			public static void SetExternalClass(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(FlexClassThemeStyle.ExternalClass, value);
			}
			#endregion

			#region ThemeStyleName

			public static string Name_DisplayName
			{
				get
				{
					return "Name";
				}
			}

			public static System.String GetName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Name);
			}

			/// <summary>
			/// Writes the name directly. No uniqueness or format check and no CanRename check
			/// happens in this method.
			/// </summary>
			public static void SetName(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(FlexClassThemeStyle.Name, value);
			}
			#endregion

			#region Top

			public static string Top_DisplayName
			{
				get
				{
					return "Top";
				}
			}

			public static System.String GetTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Top);
			}

			/// <summary>
			/// The top offset is stored as an unchecked string.
			/// </summary>
			public static void SetTop(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(FlexClassThemeStyle.Top, value);
			}
			#endregion

			#region Vertical

			public static string Vertical_DisplayName
			{
				get
				{
					return "Vertical";
				}
			}

			public static System.String GetVertical(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Vertical);
			}

			/// <summary>
			/// Stored as an unchecked string. Unlike VerticalAlign, Vertical has no _Values class
			/// in this code.
			/// </summary>
			public static void SetVertical(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(FlexClassThemeStyle.Vertical, value);
			}
			#endregion

			#region VerticalShadow

			public static string VerticalShadow_DisplayName
			{
				get
				{
					return "Vertical Shadow";
				}
			}

			/// <summary>
			/// The vertical shadow offset is a string here, separate from the TextShadow object and
			/// the ShadowColor value.
			/// </summary>
			public static System.String GetVerticalShadow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(VerticalShadow);
			}

			public static void SetVerticalShadow(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(FlexClassThemeStyle.VerticalShadow, value);
			}
			#endregion

			#region VerticalAlign

			public static string VerticalAlign_DisplayName
			{
				get
				{
					return "VerticalAlign";
				}
			}

			public static string GetVerticalAlign(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(VerticalAlign);
			}

			/// <summary>
			/// Validated against VerticalAlign_Values before the write.
			/// </summary>
			public static void SetVerticalAlign(IPropertyBag properties, System.String value)
			{
				ValueInConstants(value, typeof(VerticalAlign_Values));
				properties.SetPropertyValue(FlexClassThemeStyle.VerticalAlign, value);
			}
			#endregion

			#region Visibility

			public static string Visibility_DisplayName
			{
				get
				{
					return "Visibility";
				}
			}

			public static string GetVisibility(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Visibility);
			}

			/// <summary>
			/// Validated against Visibility_Values before the write.
			/// </summary>
			public static void SetVisibility(IPropertyBag properties, System.String value)
			{
				ValueInConstants(value, typeof(Visibility_Values));
				properties.SetPropertyValue(FlexClassThemeStyle.Visibility, value);
			}
			#endregion

			#region WhiteSpace

			public static string WhiteSpace_DisplayName
			{
				get
				{
					return "WhiteSpace";
				}
			}

			public static string GetWhiteSpace(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(WhiteSpace);
			}

			/// <summary>
			/// Validated against WhiteSpace_Values, then written.
			/// </summary>
			public static void SetWhiteSpace(IPropertyBag properties, System.String value)
			{
				ValueInConstants(value, typeof(WhiteSpace_Values));
				properties.SetPropertyValue(FlexClassThemeStyle.WhiteSpace, value);
			}
			#endregion

			#region Width

			public static string Width_DisplayName
			{
				get
				{
					return "Width";
				}
			}

			public static System.String GetWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Width);
			}

			/// <summary>
			/// Width is a free-form string with no keyword check.
			/// </summary>
			public static void SetWidth(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(FlexClassThemeStyle.Width, value);
			}
			#endregion

			#region WordSpacing

			public static string WordSpacing_DisplayName
			{
				get
				{
					return "WordSpacing";
				}
			}

			public static System.String GetWordSpacing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(WordSpacing);
			}

			/// <summary>
			/// Word spacing is stored unchecked as a string.
			/// </summary>
			public static void SetWordSpacing(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(FlexClassThemeStyle.WordSpacing, value);
			}
			#endregion

			#region ZIndex

			/// <summary>
			/// The label is hyphenated ("Z-Index"), while the key member is ZIndex.
			/// </summary>
			public static string ZIndex_DisplayName
			{
				get
				{
					return "Z-Index";
				}
			}

			public static System.String GetZIndex(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ZIndex);
			}

			/// <summary>
			/// ZIndex is stored as a string, so a numeric order is not checked or parsed here.
			/// </summary>
			public static void SetZIndex(IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(FlexClassThemeStyle.ZIndex, value);
			}
			#endregion
			#region AlignContent

			/// <summary>
			/// Each member's integer is set explicitly, and its EnumerationValue attribute names
			/// the matching AlignContent_Values constant. The enum and the string class have to
			/// stay in step: a member added to one needs a partner in the other.
			/// </summary>
			public enum AlignContent_Enum
			{
				/// <summary>
				/// Null is 0, the default for any enum field. An uninitialised AlignContent_Enum
				/// therefore maps to AlignContent_Values.Null, not to a real keyword.
				/// </summary>
				[EnumerationValue(AlignContent_Values.Null)]
				Null = 0,

				[EnumerationValue(AlignContent_Values.Center)]
				Center = 1,

				[EnumerationValue(AlignContent_Values.FlexEnd)]
				FlexEnd = 2,

				[EnumerationValue(AlignContent_Values.FlexStart)]
				FlexStart = 3,

				[EnumerationValue(AlignContent_Values.SpaceAround)]
				SpaceAround = 4,

				[EnumerationValue(AlignContent_Values.SpaceBetween)]
				SpaceBetween = 5,

				[EnumerationValue(AlignContent_Values.Stretch)]
				Stretch = 6,
			}

			/// <summary>
			/// Holds the strings that the enum attributes point to. They are const, so their text
			/// is compiled into every assembly that uses them, and changing one requires
			/// recompiling those assemblies.
			/// </summary>
			public static class AlignContent_Values
			{
				public const string Null = "";

				public const string Center = "center";

				/// <summary>
				/// For example, AlignContent_Enum.FlexEnd (2) carries the attribute value of this
				/// constant, which is "flex-end".
				/// </summary>
				public const string FlexEnd = "flex-end";

				public const string FlexStart = "flex-start";

				public const string SpaceAround = "space-around";

				public const string SpaceBetween = "space-between";

				public const string Stretch = "stretch";
			}
			#endregion
			#region AlignItems

			/// <summary>
			/// Follows the same pattern as AlignContent_Enum. Here Baseline is 1 and the numbers
			/// shift accordingly, so equal names in the two enums do not share integers: Center is
			/// 1 in AlignContent_Enum but 2 here.
			/// </summary>
			public enum AlignItems_Enum
			{
				[EnumerationValue(AlignItems_Values.Null)]
				Null = 0,

				[EnumerationValue(AlignItems_Values.Baseline)]
				Baseline = 1,

				[EnumerationValue(AlignItems_Values.Center)]
				Center = 2,

				[EnumerationValue(AlignItems_Values.FlexEnd)]
				FlexEnd = 3,

				[EnumerationValue(AlignItems_Values.FlexStart)]
				FlexStart = 4,

				[EnumerationValue(AlignItems_Values.Stretch)]
				Stretch = 5,
			}

			/// <summary>
			/// "center", "flex-end", "flex-start" and "stretch" appear in both AlignContent_Values
			/// and here. A stored string alone does not show which of the two sets it came from.
			/// </summary>
			public static class AlignItems_Values
			{
				public const string Null = "";

				public const string Baseline = "baseline";

				public const string Center = "center";

				public const string FlexEnd = "flex-end";

				public const string FlexStart = "flex-start";

				public const string Stretch = "stretch";
			}
			#endregion
			#region BackgroundAttachment

			/// <summary>
			/// This enum has the fewest real keywords in the file: Fixed and Scroll, plus Null.
			/// </summary>
			public enum BackgroundAttachment_Enum
			{
				[EnumerationValue(BackgroundAttachment_Values.Null)]
				Null = 0,

				[EnumerationValue(BackgroundAttachment_Values.Fixed)]
				Fixed = 1,

				[EnumerationValue(BackgroundAttachment_Values.Scroll)]
				Scroll = 2,
			}

			/// <summary>
			/// These are the strings for BackgroundAttachment_Enum, paired by member name.
			/// </summary>
			public static class BackgroundAttachment_Values
			{
				public const string Null = "";

				public const string Fixed = "fixed";

				public const string Scroll = "scroll";
			}
			#endregion
			#region BackgroundRepeat

			/// <summary>
			/// The members are numbered 0 to 4 in declaration order. Adding a new member at the end
			/// keeps the existing numbers.
			/// </summary>
			public enum BackgroundRepeat_Enum
			{
				[EnumerationValue(BackgroundRepeat_Values.Null)]
				Null = 0,

				[EnumerationValue(BackgroundRepeat_Values.NoRepeat)]
				NoRepeat = 1,

				[EnumerationValue(BackgroundRepeat_Values.Repeat)]
				Repeat = 2,

				/// <summary>
				/// RepeatX is 3, and its attribute resolves to BackgroundRepeat_Values.RepeatX,
				/// which is "repeat-x".
				/// </summary>
				[EnumerationValue(BackgroundRepeat_Values.RepeatX)]
				RepeatX = 3,

				[EnumerationValue(BackgroundRepeat_Values.RepeatY)]
				RepeatY = 4,
			}

			public static class BackgroundRepeat_Values
			{
				public const string Null = "";

				public const string NoRepeat = "no-repeat";

				public const string Repeat = "repeat";

				public const string RepeatX = "repeat-x";

				public const string RepeatY = "repeat-y";
			}
			#endregion
			#region BorderCollapse

			/// <summary>
			/// Inherit appears as an explicit keyword here and in BoxSizing_Enum, but not in the
			/// other enums of this file.
			/// </summary>
			public enum BorderCollapse_Enum
			{
				[EnumerationValue(BorderCollapse_Values.Null)]
				Null = 0,

				[EnumerationValue(BorderCollapse_Values.Collapse)]
				Collapse = 1,

				[EnumerationValue(BorderCollapse_Values.Inherit)]
				Inherit = 2,

				[EnumerationValue(BorderCollapse_Values.Separate)]
				Separate = 3,
			}

			public static class BorderCollapse_Values
			{
				public const string Null = "";

				public const string Collapse = "collapse";

				public const string Inherit = "inherit";

				public const string Separate = "separate";
			}
			#endregion
			#region BorderStyle

			/// <summary>
			/// Null (0) and None (6) are separate members. Null points to the Null constant, while
			/// None points to the keyword "none", so the two are not interchangeable.
			/// </summary>
			public enum BorderStyle_Enum
			{
				[EnumerationValue(BorderStyle_Values.Null)]
				Null = 0,

				[EnumerationValue(BorderStyle_Values.Dashed)]
				Dashed = 1,

				[EnumerationValue(BorderStyle_Values.Dotted)]
				Dotted = 2,

				[EnumerationValue(BorderStyle_Values.Double)]
				Double = 3,

				[EnumerationValue(BorderStyle_Values.Groove)]
				Groove = 4,

				[EnumerationValue(BorderStyle_Values.Inset)]
				Inset = 5,

				[EnumerationValue(BorderStyle_Values.None)]
				None = 6,

				[EnumerationValue(BorderStyle_Values.Outset)]
				Outset = 7,

				[EnumerationValue(BorderStyle_Values.Ridge)]
				Ridge = 8,

				[EnumerationValue(BorderStyle_Values.Solid)]
				Solid = 9,
			}

			/// <summary>
			/// There is one string for each BorderStyle_Enum member, nine keywords plus Null.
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
			#endregion
			#region BoxSizing

			/// <summary>
			/// BorderBox is 1, ContentBox is 2 and Inherit is 3, each paired by name with a
			/// BoxSizing_Values string.
			/// </summary>
			public enum BoxSizing_Enum
			{
				[EnumerationValue(BoxSizing_Values.Null)]
				Null = 0,

				[EnumerationValue(BoxSizing_Values.BorderBox)]
				BorderBox = 1,

				[EnumerationValue(BoxSizing_Values.ContentBox)]
				ContentBox = 2,

				[EnumerationValue(BoxSizing_Values.Inherit)]
				Inherit = 3,
			}

			public static class BoxSizing_Values
			{
				public const string Null = "";

				public const string BorderBox = "border-box";

				public const string ContentBox = "content-box";

				public const string Inherit = "inherit";
			}
			#endregion
			#region Clear

			/// <summary>
			/// As in BorderStyle_Enum, None (3) is a real keyword and differs from Null (0).
			/// </summary>
			public enum Clear_Enum
			{
				[EnumerationValue(Clear_Values.Null)]
				Null = 0,

				[EnumerationValue(Clear_Values.Both)]
				Both = 1,

				[EnumerationValue(Clear_Values.Left)]
				Left = 2,

				[EnumerationValue(Clear_Values.None)]
				None = 3,

				[EnumerationValue(Clear_Values.Right)]
				Right = 4,
			}

			/// <summary>
			/// Left and Right here are keyword strings for Clear. They are unrelated to the Right
			/// offset property above.
			/// </summary>
			public static class Clear_Values
			{
				public const string Null = "";

				public const string Both = "both";

				public const string Left = "left";

				public const string None = "none";

				public const string Right = "right";
			}
			#endregion
			#region Cursor

			/// <summary>
			/// This is the largest enum in the file, with 34 members numbered 0 to 33. Each is tied
			/// by name to a Cursor_Values constant, so adding one means adding both the member and
			/// the string.
			/// </summary>
			public enum Cursor_Enum
			{
				[EnumerationValue(Cursor_Values.Null)]
				Null = 0,

				[EnumerationValue(Cursor_Values.Alias)]
				Alias = 1,

				[EnumerationValue(Cursor_Values.AllScroll)]
				AllScroll = 2,

				[EnumerationValue(Cursor_Values.Auto)]
				Auto = 3,

				[EnumerationValue(Cursor_Values.Cell)]
				Cell = 4,

				[EnumerationValue(Cursor_Values.ColResize)]
				ColResize = 5,

				[EnumerationValue(Cursor_Values.ContextMenu)]
				ContextMenu = 6,

				[EnumerationValue(Cursor_Values.Copy)]
				Copy = 7,

				[EnumerationValue(Cursor_Values.Crosshair)]
				Crosshair = 8,

				[EnumerationValue(Cursor_Values.Default)]
				Default = 9,

				[EnumerationValue(Cursor_Values.EResize)]
				EResize = 10,

				[EnumerationValue(Cursor_Values.EwResize)]
				EwResize = 11,

				/// <summary>
				/// Hand (12) maps to the keyword "hand" and is kept as its own member, next to
				/// Pointer (24).
				/// </summary>
				[EnumerationValue(Cursor_Values.Hand)]
				Hand = 12,

				[EnumerationValue(Cursor_Values.Help)]
				Help = 13,

				[EnumerationValue(Cursor_Values.Move)]
				Move = 14,

				[EnumerationValue(Cursor_Values.NeResize)]
				NeResize = 15,

				[EnumerationValue(Cursor_Values.NeswResize)]
				NeswResize = 16,

				[EnumerationValue(Cursor_Values.NoDrop)]
				NoDrop = 17,

				/// <summary>
				/// None (18) stands for the keyword "none" and is distinct from Null (0).
				/// </summary>
				[EnumerationValue(Cursor_Values.None)]
				None = 18,

				[EnumerationValue(Cursor_Values.NotAllowed)]
				NotAllowed = 19,

				[EnumerationValue(Cursor_Values.NResize)]
				NResize = 20,

				[EnumerationValue(Cursor_Values.NsResize)]
				NsResize = 21,

				[EnumerationValue(Cursor_Values.NwResize)]
				NwResize = 22,

				[EnumerationValue(Cursor_Values.NwseResize)]
				NwseResize = 23,

				/// <summary>
				/// Pointer is 24, and its attribute resolves to Cursor_Values.Pointer, which is
				/// "pointer".
				/// </summary>
				[EnumerationValue(Cursor_Values.Pointer)]
				Pointer = 24,

				[EnumerationValue(Cursor_Values.Progress)]
				Progress = 25,

				[EnumerationValue(Cursor_Values.RowResize)]
				RowResize = 26,

				[EnumerationValue(Cursor_Values.SeResize)]
				SeResize = 27,

				[EnumerationValue(Cursor_Values.SResize)]
				SResize = 28,

				[EnumerationValue(Cursor_Values.SwResize)]
				SwResize = 29,

				[EnumerationValue(Cursor_Values.Text)]
				Text = 30,

				[EnumerationValue(Cursor_Values.VerticalText)]
				VerticalText = 31,

				[EnumerationValue(Cursor_Values.Wait)]
				Wait = 32,

				[EnumerationValue(Cursor_Values.WResize)]
				WResize = 33,
			}

			/// <summary>
			/// The strings behind Cursor_Enum. Multi-word keywords are hyphenated, for example
			/// NeswResize becomes "nesw-resize" and ContextMenu becomes "context-menu".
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
			#endregion
		}
		#endregion
	}
}
