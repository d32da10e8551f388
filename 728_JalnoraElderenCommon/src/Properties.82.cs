/*
 * Gives typed, static get and set access to the style settings of a hyperlink class theme style,
 * where every value lives in an IPropertyBag under a key named after the setting. Each setting
 * comes as a trio: a display label, a getter that calls GetPropertyValue<T> with the key, and a
 * setter that calls SetPropertyValue with the same key. Setters for keyword settings first pass
 * the value and a constants type to Properties.ValueInConstants, so that check always runs before
 * the write. The nested enums tie each member to its keyword text through EnumerationValue, and
 * the _Values classes hold the same keywords as string constants. No state is kept here; all of it
 * lives in the bag the caller passes in.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Svg;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class HyperlinkClassThemeStyle
		{
			/// <summary>
			/// Every getter in this class has this shape: one call to GetPropertyValue&lt;T&gt;
			/// with the setting's key, returning whatever the bag gives back with no check or
			/// conversion here. The T chosen must match what was stored, which is why the typed
			/// settings such as Forecolor or Margin ask for their own types instead of string.
			/// </summary>
			public static string GetSpread(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.Spread);
			}
			/// <summary>
			/// Spread is stored as free text. No ValueInConstants check is made, so any string,
			/// including null, is handed straight to the bag.
			/// </summary>
			public static void SetSpread(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.Spread, value);
			}
			/// <summary>
			/// The label is fixed text for display and is never passed to the bag, so renaming a
			/// label here does not change which entry a getter or setter touches.
			/// </summary>
			public static string Clear_DisplayName
			{
				get
				{
					return "Clear";
				}
			}
			
			/// <summary>
			/// Reads the Clear keyword as a plain string. The bag read does not re-run the
			/// validation, so a value written into the bag by some other path comes back unchecked.
			/// </summary>
			public static string GetClear(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.Clear);
			}
			/// <summary>
			/// Clear only takes values found in Clear_Values. Callers should pass one of those
			/// constants instead of typing the keyword text.
			/// </summary>
			public static void SetClear(IPropertyBag properties, string value)
			{
				// The check runs before the write. If ValueInConstants rejects the value by
				// throwing, the store below is never reached and the earlier value stays in the
				// bag.
				Properties.ValueInConstants(value, typeof(Clear_Values));
				
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.Clear, value);
			}
			public static string Forecolor_DisplayName
			{
				get
				{
					return "Forecolor";
				}
			}
			
			/// <summary>
			/// Forecolor is read as a ColorType2 rather than as a string, so the entry must have
			/// been stored as that type for this generic read to match.
			/// </summary>
			public static ColorType2 GetForecolor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(Properties.HyperlinkClassThemeStyle.Forecolor);
			}
			/// <summary>
			/// No keyword check applies here. The ColorType2 instance is handed to the bag as
			/// given.
			/// </summary>
			public static void SetForecolor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.Forecolor, value);
			}
			public static string Cursor_DisplayName
			{
				get
				{
					return "Cursor";
				}
			}
			
			/// <summary>
			/// The cursor is read back as a plain keyword string, with the same validation as
			/// SetCursor only on the write side.
			/// </summary>
			public static string GetCursor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.Cursor);
			}
			public static void SetCursor(IPropertyBag properties, string value)
			{
				// Cursor is checked against Cursor_Values before storing, using the same
				// check-then-write order as SetClear.
				Properties.ValueInConstants(value, typeof(Cursor_Values));
				
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.Cursor, value);
			}
			/// <summary>
			/// Labels do not always equal the member name. This one has a space, and others use
			/// hyphens or different casing, so code that needs the key must use the key member, not
			/// this text.
			/// </summary>
			public static string CustomProperties_DisplayName
			{
				get
				{
					return "Custom Properties";
				}
			}
			/// <summary>
			/// Custom properties are kept as one opaque string. Nothing here splits or parses it.
			/// </summary>
			public static string GetCustomProperties(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.CustomProperties);
			}
			public static void SetCustomProperties(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.CustomProperties, value);
			}
			public static string Display_DisplayName
			{
				get
				{
					return "Display";
				}
			}
			
			public static string GetDisplay(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.Display);
			}
			/// <summary>
			/// Display is limited to the keywords in Display_Values. The check comes before the
			/// write.
			/// </summary>
			public static void SetDisplay(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(Display_Values));
				
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.Display, value);
			}
			public static string Float_DisplayName
			{
				get
				{
					return "Float";
				}
			}
			
			public static string GetFloat(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.Float);
			}
			/// <summary>
			/// Float is validated against Float_Values before the write, in the same way as
			/// Display.
			/// </summary>
			public static void SetFloat(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(Float_Values));
				
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.Float, value);
			}
			public static string Font_DisplayName
			{
				get
				{
					return "Font";
				}
			}
			
			/// <summary>
			/// Font is a composite ThemeFontType held under its own key. FontFamily, FontSize,
			/// FontStyle, FontVariant and FontWeight are separate entries, and this class never
			/// copies values between them.
			/// </summary>
			public static ThemeFontType GetFont(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ThemeFontType>(Properties.HyperlinkClassThemeStyle.Font);
			}
			/// <summary>
			/// Writes only the Font key. It does not update the separate font entries, so callers
			/// that set both must keep them consistent themselves.
			/// </summary>
			public static void SetFont(IPropertyBag properties, ThemeFontType value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.Font, value);
			}
			public static string FontFamily_DisplayName
			{
				get
				{
					return "FontFamily";
				}
			}
			public static string GetFontFamily(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.FontFamily);
			}
			/// <summary>
			/// Font family is free text, so no check against a list of names is made.
			/// </summary>
			public static void SetFontFamily(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.FontFamily, value);
			}
			public static string FontSize_DisplayName
			{
				get
				{
					return "FontSize";
				}
			}
			public static string GetFontSize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.FontSize);
			}
			/// <summary>
			/// Font size is stored as a string. Units and numeric form are not parsed or checked
			/// here, so values such as "12px" and "1.2em" both pass unchanged.
			/// </summary>
			public static void SetFontSize(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.FontSize, value);
			}
			public static string FontStyle_DisplayName
			{
				get
				{
					return "FontStyle";
				}
			}
			
			public static string GetFontStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.FontStyle);
			}
			/// <summary>
			/// FontStyle, FontVariant and FontWeight are the font settings that go through
			/// ValueInConstants. Family and size do not.
			/// </summary>
			public static void SetFontStyle(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(FontStyle_Values));
				
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.FontStyle, value);
			}
			public static string FontVariant_DisplayName
			{
				get
				{
					return "FontVariant";
				}
			}
			
			public static string GetFontVariant(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.FontVariant);
			}
			/// <summary>
			/// Checked against FontVariant_Values before it reaches the bag.
			/// </summary>
			public static void SetFontVariant(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(FontVariant_Values));
				
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.FontVariant, value);
			}
			public static string FontWeight_DisplayName
			{
				get
				{
					return "FontWeight";
				}
			}
			
			public static string GetFontWeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.FontWeight);
			}
			/// <summary>
			/// Checked against FontWeight_Values. A weight outside that constants type fails the
			/// check before the write.
			/// </summary>
			public static void SetFontWeight(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(FontWeight_Values));
				
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.FontWeight, value);
			}
			public static string Horizontal_DisplayName
			{
				get
				{
					return "Horizontal";
				}
			}
			/// <summary>
			/// Horizontal is a free string with no keyword check.
			/// </summary>
			public static string GetHorizontal(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.Horizontal);
			}
			public static void SetHorizontal(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.Horizontal, value);
			}
			public static string HorizontalShadow_DisplayName
			{
				get
				{
					return "Horizontal Shadow";
				}
			}
			/// <summary>
			/// The horizontal shadow offset is its own string entry. It is kept apart from the
			/// composite TextShadow value of type MultipleShadowType.
			/// </summary>
			public static string GetHorizontalShadow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.HorizontalShadow);
			}
			public static void SetHorizontalShadow(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.HorizontalShadow, value);
			}
			public static string Height_DisplayName
			{
				get
				{
					return "Height";
				}
			}
			public static string GetHeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.Height);
			}
			/// <summary>
			/// Height, like the other size and offset settings here, is stored as text without
			/// range or unit checks.
			/// </summary>
			public static void SetHeight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.Height, value);
			}
			public static string ImeMode_DisplayName
			{
				get
				{
					return "ImeMode";
				}
			}
			
			public static string GetImeMode(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.ImeMode);
			}
			/// <summary>
			/// ImeMode is restricted to ImeMode_Values and validated before the write.
			/// </summary>
			public static void SetImeMode(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(ImeMode_Values));
				
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.ImeMode, value);
			}
			public static string Left_DisplayName
			{
				get
				{
					return "Left";
				}
			}
			public static string GetLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.Left);
			}
			public static void SetLeft(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.Left, value);
			}
			public static string LetterSpacing_DisplayName
			{
				get
				{
					return "LetterSpacing";
				}
			}
			public static string GetLetterSpacing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.LetterSpacing);
			}
			public static void SetLetterSpacing(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.LetterSpacing, value);
			}
			public static string ListStyleImage_DisplayName
			{
				get
				{
					return "ListStyleImage";
				}
			}
			
			/// <summary>
			/// The list bullet image is stored as a LocalizableImageReference rather than as a path
			/// string, so reads must ask for that type.
			/// </summary>
			public static LocalizableImageReference GetListStyleImage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<LocalizableImageReference>(Properties.HyperlinkClassThemeStyle.ListStyleImage);
			}
			public static void SetListStyleImage(IPropertyBag properties, LocalizableImageReference value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.ListStyleImage, value);
			}
			public static string ListStylePosition_DisplayName
			{
				get
				{
					return "ListStylePosition";
				}
			}
			
			public static string GetListStylePosition(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.ListStylePosition);
			}
			/// <summary>
			/// Validated against ListStylePosition_Values before the store.
			/// </summary>
			public static void SetListStylePosition(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(ListStylePosition_Values));
				
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.ListStylePosition, value);
			}
			public static string ListStyleType_DisplayName
			{
				get
				{
					return "ListStyleType";
				}
			}
			
			public static string GetListStyleType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.ListStyleType);
			}
			/// <summary>
			/// Validated against ListStyleType_Values before the store.
			/// </summary>
			public static void SetListStyleType(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(ListStyleType_Values));
				
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.ListStyleType, value);
			}
			public static string Margin_DisplayName
			{
				get
				{
					return "Margin";
				}
			}
			
			/// <summary>
			/// Margin is a composite MultipleMarginType under its own key. The four side settings
			/// below are distinct string entries.
			/// </summary>
			public static MultipleMarginType GetMargin(IPropertyBag properties)
			{
				return properties.GetPropertyValue<MultipleMarginType>(Properties.HyperlinkClassThemeStyle.Margin);
			}
			/// <summary>
			/// This method passes only the Margin key to the bag. MarginBottom, MarginLeft,
			/// MarginRight and MarginTop are left untouched.
			/// </summary>
			public static void SetMargin(IPropertyBag properties, MultipleMarginType value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.Margin, value);
			}
			public static string MarginBottom_DisplayName
			{
				get
				{
					return "Margin Bottom";
				}
			}
			/// <summary>
			/// One side of the margin, kept as free text apart from the composite Margin value.
			/// </summary>
			public static string GetMarginBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.MarginBottom);
			}
			public static void SetMarginBottom(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.MarginBottom, value);
			}
			public static string MarginLeft_DisplayName
			{
				get
				{
					return "Margin Left";
				}
			}
			public static string GetMarginLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.MarginLeft);
			}
			public static void SetMarginLeft(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.MarginLeft, value);
			}
			public static string MarginRight_DisplayName
			{
				get
				{
					return "Margin Right";
				}
			}
			public static string GetMarginRight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.MarginRight);
			}
			public static void SetMarginRight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.MarginRight, value);
			}
			public static string MarginTop_DisplayName
			{
				get
				{
					return "Margin Top";
				}
			}
			public static string GetMarginTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.MarginTop);
			}
			public static void SetMarginTop(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.MarginTop, value);
			}
			/// <summary>
			/// The label uses a hyphen while the key member is MaxHeight. Only the key member
			/// identifies the entry.
			/// </summary>
			public static string MaxHeight_DisplayName
			{
				get
				{
					return "Max-Height";
				}
			}
			public static string GetMaxHeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.MaxHeight);
			}
			/// <summary>
			/// Max and min sizes are plain strings. No check keeps the minimum below the maximum.
			/// </summary>
			public static void SetMaxHeight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.MaxHeight, value);
			}
			public static string MaxWidth_DisplayName
			{
				get
				{
					return "Max-Width";
				}
			}
			public static string GetMaxWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.MaxWidth);
			}
			public static void SetMaxWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.MaxWidth, value);
			}
			public static string MinHeight_DisplayName
			{
				get
				{
					return "Min-Height";
				}
			}
			public static string GetMinHeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.MinHeight);
			}
			public static void SetMinHeight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.MinHeight, value);
			}
			public static string MinWidth_DisplayName
			{
				get
				{
					return "Min-Width";
				}
			}
			public static string GetMinWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.MinWidth);
			}
			public static void SetMinWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.MinWidth, value);
			}
			public static string Opacity_DisplayName
			{
				get
				{
					return "Opacity";
				}
			}
			/// <summary>
			/// Opacity is stored as a string. No numeric range is enforced here, so out-of-range
			/// text is kept as given.
			/// </summary>
			public static string GetOpacity(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.Opacity);
			}
			public static void SetOpacity(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.Opacity, value);
			}
			public static string Overflow_DisplayName
			{
				get
				{
					return "Overflow";
				}
			}
			
			public static string GetOverflow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.Overflow);
			}
			/// <summary>
			/// Overflow must match an entry of Overflow_Values. The check runs first.
			/// </summary>
			public static void SetOverflow(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(Overflow_Values));
				
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.Overflow, value);
			}
			public static string Padding_DisplayName
			{
				get
				{
					return "Padding";
				}
			}
			
			/// <summary>
			/// Padding mirrors Margin. The composite MultiplePaddingType lives under its own key,
			/// apart from the four side entries.
			/// </summary>
			public static MultiplePaddingType GetPadding(IPropertyBag properties)
			{
				return properties.GetPropertyValue<MultiplePaddingType>(Properties.HyperlinkClassThemeStyle.Padding);
			}
			/// <summary>
			/// This call writes the Padding key only. The per-side padding entries are not changed.
			/// </summary>
			public static void SetPadding(IPropertyBag properties, MultiplePaddingType value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.Padding, value);
			}
			/// <summary>
			/// Padding side labels have no space, unlike the margin side labels such as "Margin
			/// Bottom". Only the key member matters for storage.
			/// </summary>
			public static string PaddingBottom_DisplayName
			{
				get
				{
					return "PaddingBottom";
				}
			}
			public static string GetPaddingBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.PaddingBottom);
			}
			public static void SetPaddingBottom(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.PaddingBottom, value);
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
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.PaddingLeft);
			}
			public static void SetPaddingLeft(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.PaddingLeft, value);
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
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.PaddingRight);
			}
			public static void SetPaddingRight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.PaddingRight, value);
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
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.PaddingTop);
			}
			public static void SetPaddingTop(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.PaddingTop, value);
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
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.Position);
			}
			/// <summary>
			/// Position is checked against Position_Values before the write.
			/// </summary>
			public static void SetPosition(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(Position_Values));
				
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.Position, value);
			}
			/// <summary>
			/// This is the only label in the class that returns the key member itself instead of
			/// literal text, so its display text follows whatever that key holds.
			/// </summary>
			public static string ResponsiveRuleId_DisplayName
			{
				get
				{
					return Properties.HyperlinkClassThemeStyle.ResponsiveRuleId;
				}
			}
			/// <summary>
			/// The rule id is stored as an opaque string. Nothing here checks that it refers to an
			/// existing rule.
			/// </summary>
			public static string GetResponsiveRuleId(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.ResponsiveRuleId);
			}
			public static void SetResponsiveRuleId(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.ResponsiveRuleId, value);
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
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.Right);
			}
			public static void SetRight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.Right, value);
			}
			public static string ShadowColor_DisplayName
			{
				get
				{
					return "Shadow Color";
				}
			}
			
			/// <summary>
			/// Shadow colour is a ColorType2 entry under its own key, separate from the composite
			/// TextShadow.
			/// </summary>
			public static ColorType2 GetShadowColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(Properties.HyperlinkClassThemeStyle.ShadowColor);
			}
			public static void SetShadowColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.ShadowColor, value);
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
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.TextAlign);
			}
			/// <summary>
			/// Text alignment is validated against TextAlign_Values before it is stored.
			/// </summary>
			public static void SetTextAlign(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(TextAlign_Values));
				
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.TextAlign, value);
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
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.TextDecoration);
			}
			/// <summary>
			/// Validated against TextDecoration_Values, with the check before the write.
			/// </summary>
			public static void SetTextDecoration(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(TextDecoration_Values));
				
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.TextDecoration, value);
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
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.TextIndent);
			}
			public static void SetTextIndent(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.TextIndent, value);
			}
			public static string TextOverflow_DisplayName
			{
				get
				{
					return "Text Overflow";
				}
			}
			public static string GetTextOverflow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.TextOverflow);
			}
			/// <summary>
			/// Validated against TextOverflow_Values, with the check before the write.
			/// </summary>
			public static void SetTextOverflow(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(TextOverflow_Values));
				
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.TextOverflow, value);
			}
			public static string TextShadow_DisplayName
			{
				get
				{
					return "Text Shadow";
				}
			}
			
			/// <summary>
			/// TextShadow comes back as a MultipleShadowType. HorizontalShadow, VerticalShadow and
			/// ShadowColor are separate entries that this class does not merge into it.
			/// </summary>
			public static MultipleShadowType GetTextShadow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<MultipleShadowType>(Properties.HyperlinkClassThemeStyle.TextShadow);
			}
			public static void SetTextShadow(IPropertyBag properties, MultipleShadowType value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.TextShadow, value);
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
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.TextTransform);
			}
			/// <summary>
			/// Validated against TextTransform_Values before storing.
			/// </summary>
			public static void SetTextTransform(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(TextTransform_Values));
				
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.TextTransform, value);
			}
			public static string CanRename_DisplayName
			{
				get
				{
					return "CanRename";
				}
			}
			/// <summary>
			/// CanRename is read as a bool, so the entry must hold a bool for this generic read to
			/// match.
			/// </summary>
			public static bool GetCanRename(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.HyperlinkClassThemeStyle.CanRename);
			}
			public static void SetCanRename(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.CanRename, value);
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
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.Description);
			}
			public static void SetDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.Description, value);
			}
			public static string ExternalClass_DisplayName
			{
				get
				{
					return "External class";
				}
			}
			/// <summary>
			/// External class is a bool flag entry, read the same way as CanRename.
			/// </summary>
			public static bool GetExternalClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.HyperlinkClassThemeStyle.ExternalClass);
			}
			public static void SetExternalClass(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.ExternalClass, value);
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
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.Name);
			}
			/// <summary>
			/// The name is stored without any check for emptiness or uniqueness at this level.
			/// </summary>
			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.Name, value);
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
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.Top);
			}
			public static void SetTop(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.Top, value);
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
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.Vertical);
			}
			public static void SetVertical(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.Vertical, value);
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
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.VerticalShadow);
			}
			/// <summary>
			/// The vertical shadow offset pairs with HorizontalShadow. Each one is stored
			/// independently.
			/// </summary>
			public static void SetVerticalShadow(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.VerticalShadow, value);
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
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.VerticalAlign);
			}
			/// <summary>
			/// Validated against VerticalAlign_Values before storing.
			/// </summary>
			public static void SetVerticalAlign(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(VerticalAlign_Values));
				
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.VerticalAlign, value);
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
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.Visibility);
			}
			/// <summary>
			/// Validated against Visibility_Values before storing.
			/// </summary>
			public static void SetVisibility(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(Visibility_Values));
				
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.Visibility, value);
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
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.WhiteSpace);
			}
			/// <summary>
			/// Validated against WhiteSpace_Values before storing.
			/// </summary>
			public static void SetWhiteSpace(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(WhiteSpace_Values));
				
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.WhiteSpace, value);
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
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.Width);
			}
			public static void SetWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.Width, value);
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
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.WordSpacing);
			}
			public static void SetWordSpacing(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.WordSpacing, value);
			}
			public static string ZIndex_DisplayName
			{
				get
				{
					return "Z-Index";
				}
			}
			/// <summary>
			/// Z-index is kept as a string, not an int. No numeric parsing happens, so callers that
			/// need a number must convert the text themselves.
			/// </summary>
			public static string GetZIndex(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.HyperlinkClassThemeStyle.ZIndex);
			}
			public static void SetZIndex(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.HyperlinkClassThemeStyle.ZIndex, value);
			}
			/// <summary>
			/// Each member carries its keyword text through EnumerationValue. Null is pinned to 0
			/// and the rest count up from there, so Fixed is 1 and Scroll is 2.
			/// </summary>
			public enum BackgroundAttachment_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("fixed")]
				Fixed,
				[EnumerationValue("scroll")]
				Scroll,
			}
			#region BackgroundAttachment_Values
			/// <summary>
			/// String constants that repeat the enum's attribute texts. A keyword changed in one
			/// place must also be changed in the other, or the two will disagree.
			/// </summary>
			public static class BackgroundAttachment_Values
			{
				/// <summary>
				/// Because these are const fields, code that uses them compiles the text into
				/// itself. Changing a value needs a rebuild of those callers to take effect.
				/// </summary>
				public const string Null = "";
				public const string Fixed = "fixed";
				public const string Scroll = "scroll";
			}
			#endregion
			
			/// <summary>
			/// After Null = 0, members are numbered in order, so NoRepeat is 1, Repeat is 2,
			/// RepeatX is 3 and RepeatY is 4.
			/// </summary>
			public enum BackgroundRepeat_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("no-repeat")]
				NoRepeat,
				[EnumerationValue("repeat")]
				Repeat,
				[EnumerationValue("repeat-x")]
				RepeatX,
				[EnumerationValue("repeat-y")]
				RepeatY,
			}
			#region BackgroundRepeat_Values
			/// <summary>
			/// Keyword constants for the background repeat setting, matching the attribute text on
			/// each enum member one to one.
			/// </summary>
			public static class BackgroundRepeat_Values
			{
				public const string Null = "";
				public const string NoRepeat = "no-repeat";
				public const string Repeat = "repeat";
				public const string RepeatX = "repeat-x";
				public const string RepeatY = "repeat-y";
			}
			#endregion
			
			/// <summary>
			/// Members after Null are in alphabetical order and numbered implicitly, so Dashed is 1
			/// and Solid is 9. Inserting a keyword mid-list renumbers every member after it, and
			/// any code keeping the number rather than the keyword text would then read a different
			/// member.
			/// </summary>
			public enum BorderStyle_Enum
			{
				[EnumerationValue("")]
				Null = 0,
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
				Solid,
			}
			#region BorderStyle_Values
			/// <summary>
			/// One constant for each BorderStyle_Enum member, holding the same text as that
			/// member's EnumerationValue.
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
			
			/// <summary>
			/// BorderBox is 1, ContentBox is 2 and Inherit is 3, following the implicit numbering
			/// after Null = 0.
			/// </summary>
			public enum BoxSizing_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("border-box")]
				BorderBox,
				[EnumerationValue("content-box")]
				ContentBox,
				[EnumerationValue("inherit")]
				Inherit,
			}
			#region BoxSizing_Values
			/// <summary>
			/// Keyword constants that mirror BoxSizing_Enum one to one.
			/// </summary>
			public static class BoxSizing_Values
			{
				public const string Null = "";
				public const string BorderBox = "border-box";
				public const string ContentBox = "content-box";
				public const string Inherit = "inherit";
			}
			#endregion
			
			/// <summary>
			/// SetClear validates against Clear_Values, not this enum. This enum gives the numbered
			/// form: Both is 1, Left is 2, None is 3 and Right is 4, each tied to its keyword by
			/// EnumerationValue.
			/// </summary>
			public enum Clear_Enum
			{
				[EnumerationValue("")]
				Null = 0,
				[EnumerationValue("both")]
				Both,
				[EnumerationValue("left")]
				Left,
				[EnumerationValue("none")]
				None,
				[EnumerationValue("right")]
				Right,
			}
		}
	}
}
