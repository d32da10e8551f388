/*
 * Defines, for the base SD text class theme style, fixed choice lists for border style, font
 * category, font style, font weight and text decoration, plus static get/set pairs. Each choice
 * list is an enum whose members are tied by attribute to a string constant. The get/set pairs read
 * and write named values in an IPropertyBag that the caller supplies. The class holds no state of
 * its own: every value lives in the bag, under the key passed to GetPropertyValue or
 * SetPropertyValue. Setters for the five listed properties pass the text and the matching _Values
 * class to ValueInConstants before storing it; the other setters store what they are given.
 */
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using System.Xml.Serialization;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class BaseSDTextClassThemeStyle
		{
			/// <summary>
			/// Each member carries an EnumerationValue attribute naming a constant from
			/// BorderStyle_Values, which pairs the member with its text. Attribute arguments must
			/// be compile-time constants, so this pairing is fixed at build time, and editing a
			/// constant changes both the stored text and the enum's mapping at once.
			/// </summary>
			public enum BorderStyle_Enum
			{
				/// <summary>
				/// Null is declared first with no explicit value, so its number is 0 and it is what
				/// default(BorderStyle_Enum) yields.
				/// </summary>
				[EnumerationValue(BorderStyle_Values.Null)]
				Null,
				[EnumerationValue(BorderStyle_Values.Dashed)]
				Dashed,
				[EnumerationValue(BorderStyle_Values.Dotted)]
				Dotted,
				[EnumerationValue(BorderStyle_Values.Double)]
				Double,
				[EnumerationValue(BorderStyle_Values.None)]
				None,
				[EnumerationValue(BorderStyle_Values.Solid)]
				Solid,
			};
			/// <summary>
			/// SetBorderStyle passes this type to ValueInConstants. This class and BorderStyle_Enum
			/// list the same six names, so a member added to one needs its partner in the other.
			/// </summary>
			public static class BorderStyle_Values
			{
				public const string
					Null = "",
					Dashed = "dashed",
					Dotted = "dotted",
					Double = "double",
					None = "none",
					Solid = "solid";
			}
			/// <summary>
			/// The declared order sets the underlying numbers, from Null = 0 and Body = 1 up to
			/// Subheadline = 6, so inserting a member renumbers every member after it.
			/// </summary>
			public enum FontCategory_Enum
			{
				[EnumerationValue(FontCategory_Values.Null)]
				Null,
				[EnumerationValue(FontCategory_Values.Body)]
				Body,
				[EnumerationValue(FontCategory_Values.Caption1)]
				Caption1,
				[EnumerationValue(FontCategory_Values.Caption2)]
				Caption2,
				[EnumerationValue(FontCategory_Values.Footnote)]
				Footnote,
				[EnumerationValue(FontCategory_Values.Headline)]
				Headline,
				[EnumerationValue(FontCategory_Values.Subheadline)]
				Subheadline,
			};
			/// <summary>
			/// Used by SetFontCategory; each text is the lower-case form of its member name, for
			/// example Caption1 maps to "caption1".
			/// </summary>
			public static class FontCategory_Values
			{
				public const string
					Null = "",
					Body = "body",
					Caption1 = "caption1",
					Caption2 = "caption2",
					Footnote = "footnote",
					Headline = "headline",
					Subheadline = "subheadline";
			}
			/// <summary>
			/// Three members, Null = 0, Italic = 1 and Normal = 2; the text for each comes from
			/// FontStyle_Values.
			/// </summary>
			public enum FontStyle_Enum
			{
				[EnumerationValue(FontStyle_Values.Null)]
				Null,
				[EnumerationValue(FontStyle_Values.Italic)]
				Italic,
				[EnumerationValue(FontStyle_Values.Normal)]
				Normal,
			};
			public static class FontStyle_Values
			{
				public const string
					Null = "",
					Italic = "italic",
					Normal = "normal";
			}
			/// <summary>
			/// Members are listed alphabetically by their text, not by weight, so the underlying
			/// numbers don't follow heaviness. V_900Black is 1, V_100Thin is 9 and V_400Normal is
			/// 7, so compare weights by the number in the member name, not by casting the enum to
			/// int.
			/// </summary>
			public enum FontWeight_Enum
			{
				[EnumerationValue(FontWeight_Values.Null)]
				Null,
				[EnumerationValue(FontWeight_Values.V_900Black)]
				V_900Black,
				[EnumerationValue(FontWeight_Values.V_700Bold)]
				V_700Bold,
				[EnumerationValue(FontWeight_Values.V_800Extrabold)]
				V_800Extrabold,
				[EnumerationValue(FontWeight_Values.V_200Extralight)]
				V_200Extralight,
				[EnumerationValue(FontWeight_Values.V_300Light)]
				V_300Light,
				[EnumerationValue(FontWeight_Values.V_500Medium)]
				V_500Medium,
				[EnumerationValue(FontWeight_Values.V_400Normal)]
				V_400Normal,
				[EnumerationValue(FontWeight_Values.V_600Semibold)]
				V_600Semibold,
				[EnumerationValue(FontWeight_Values.V_100Thin)]
				V_100Thin,
			};
			/// <summary>
			/// Compound names are stored in camel case, for example V_800Extrabold is "extraBold"
			/// and V_600Semibold is "semiBold". Passing these constants to SetFontWeight avoids
			/// spellings such as "extrabold" that differ from them.
			/// </summary>
			public static class FontWeight_Values
			{
				public const string
					Null = "",
					V_900Black = "black",
					V_700Bold = "bold",
					V_800Extrabold = "extraBold",
					V_200Extralight = "extraLight",
					V_300Light = "light",
					V_500Medium = "medium",
					V_400Normal = "normal",
					V_600Semibold = "semiBold",
					V_100Thin = "thin";
			}
			/// <summary>
			/// Text decoration choices, numbered Null = 0, LineThrough = 1 and None = 2.
			/// </summary>
			public enum TextDecoration_Enum
			{
				[EnumerationValue(TextDecoration_Values.Null)]
				Null,
				[EnumerationValue(TextDecoration_Values.LineThrough)]
				LineThrough,
				[EnumerationValue(TextDecoration_Values.None)]
				None,
			};
			/// <summary>
			/// LineThrough's text is hyphenated, "line-through", unlike the camel-case weight
			/// names, so each _Values class keeps its own spelling and callers should use the
			/// constants rather than retyping them.
			/// </summary>
			public static class TextDecoration_Values
			{
				public const string
					Null = "",
					LineThrough = "line-through",
					None = "none";
			}

			/// <summary>
			/// Each property is exposed as a trio: a display label, a getter that reads the bag
			/// under the property's key constant, and a setter that writes to it. The label is
			/// literal text and is not derived from the key.
			/// </summary>
			public static string BorderRadius_DisplayName { get { return "Border Radius"; } }
			/// <summary>
			/// Returns the string stored under the BorderRadius key. The method adds no default or
			/// conversion, so the result for an unset key is whatever the bag's GetPropertyValue
			/// gives.
			/// </summary>
			public static string GetBorderRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderRadius);
			}
			/// <summary>
			/// Stores the text unchanged, with no check against a list, unlike SetBorderStyle.
			/// </summary>
			public static void SetBorderRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderRadius, value);
			}

			public static string BorderStyle_DisplayName { get { return "Border Style"; } }
			public static string GetBorderStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderStyle);
			}
			/// <summary>
			/// ValueInConstants runs before SetPropertyValue, so if it raises an error the bag is
			/// not written. Keep this order when editing any of the checked setters.
			/// </summary>
			public static void SetBorderStyle(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(BorderStyle_Values));
				properties.SetPropertyValue(BorderStyle, value);
			}

			/// <summary>
			/// Corner radii are kept as separate string keys; TopRightRadius below follows the same
			/// read/write pattern.
			/// </summary>
			public static string TopLeftRadius_DisplayName { get { return "Top Left Radius"; } }
			public static string GetTopLeftRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TopLeftRadius);
			}
			public static void SetTopLeftRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TopLeftRadius, value);
			}

			public static string TopRightRadius_DisplayName { get { return "Top Right Radius"; } }
			public static string GetTopRightRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TopRightRadius);
			}
			public static void SetTopRightRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TopRightRadius, value);
			}

			public static string BorderWidth_DisplayName { get { return "Border Width"; } }
			public static string GetBorderWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderWidth);
			}
			public static void SetBorderWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderWidth, value);
			}

			public static string SdBordersRadius_DisplayName { get { return "Border Radius"; } }
			/// <summary>
			/// SdBordersRadius shares the label "Border Radius" with BorderRadius but stores an
			/// SDMultipleBRadiusType under its own key. Labels therefore can't tell the two apart,
			/// and code must look properties up by key.
			/// </summary>
			public static SDMultipleBRadiusType GetSdBordersRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<SDMultipleBRadiusType>(SdBordersRadius);
			}
			public static void SetSdBordersRadius(IPropertyBag properties, SDMultipleBRadiusType value)
			{
				properties.SetPropertyValue(SdBordersRadius, value);
			}

			public static string Font_DisplayName { get { return "Font"; } }
			/// <summary>
			/// The whole font is held as one SDFontType value. Family, size, style and weight have
			/// their own keys, and none of these methods copy values between the composite and its
			/// parts.
			/// </summary>
			public static SDFontType GetFont(IPropertyBag properties)
			{
				return properties.GetPropertyValue<SDFontType>(Font);
			}
			public static void SetFont(IPropertyBag properties, SDFontType value)
			{
				properties.SetPropertyValue(Font, value);
			}

			public static string FontCategory_DisplayName { get { return "Font Category"; } }
			public static string GetFontCategory(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontCategory);
			}
			/// <summary>
			/// The text is checked against FontCategory_Values before storing; for example
			/// "caption1" matches a constant while "Caption1" differs from every listed value in
			/// case.
			/// </summary>
			public static void SetFontCategory(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(FontCategory_Values));
				properties.SetPropertyValue(FontCategory, value);
			}

			public static string FontFamily_DisplayName { get { return "Font Family"; } }
			public static string GetFontFamily(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontFamily);
			}
			public static void SetFontFamily(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FontFamily, value);
			}

			public static string FontSize_DisplayName { get { return "Font Size"; } }
			public static string GetFontSize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontSize);
			}
			public static void SetFontSize(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FontSize, value);
			}

			public static string FontStyle_DisplayName { get { return "Font Style"; } }
			public static string GetFontStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontStyle);
			}
			/// <summary>
			/// Checked against FontStyle_Values, whose entries are "italic", "normal" and the Null
			/// constant, before the bag is written.
			/// </summary>
			public static void SetFontStyle(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(FontStyle_Values));
				properties.SetPropertyValue(FontStyle, value);
			}

			public static string FontWeight_DisplayName { get { return "Font Weight"; } }
			public static string GetFontWeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontWeight);
			}
			/// <summary>
			/// Checked against FontWeight_Values, so the text must match one of its camel-case
			/// words, such as "semiBold", rather than a numeric weight like "600".
			/// </summary>
			public static void SetFontWeight(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(FontWeight_Values));
				properties.SetPropertyValue(FontWeight, value);
			}

			public static string HighlightedBackgroundImage_DisplayName { get { return "Highlighted Background Image"; } }
			public static CustomTypes.LocalizableImageReference GetHighlightedBackgroundImage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<CustomTypes.LocalizableImageReference>(HighlightedBackgroundImage);
			}
			public static void SetHighlightedBackgroundImage(IPropertyBag properties, CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(HighlightedBackgroundImage, value);
			}

			public static string Margin_DisplayName { get { return "Margin"; } }
			/// <summary>
			/// Margin holds all four sides as one SDMultipleMarginType, while MarginBottom,
			/// MarginLeft, MarginRight and MarginTop are separate string keys. Setting one does not
			/// update the others here.
			/// </summary>
			public static SDMultipleMarginType GetMargin(IPropertyBag properties)
			{
				return properties.GetPropertyValue<SDMultipleMarginType>(Margin);
			}
			public static void SetMargin(IPropertyBag properties, SDMultipleMarginType value)
			{
				properties.SetPropertyValue(Margin, value);
			}

			public static string MarginBottom_DisplayName { get { return "Margin Bottom"; } }
			public static string GetMarginBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginBottom);
			}
			public static void SetMarginBottom(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginBottom, value);
			}

			public static string MarginLeft_DisplayName { get { return "Margin Left"; } }
			public static string GetMarginLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginLeft);
			}
			public static void SetMarginLeft(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginLeft, value);
			}

			public static string MarginRight_DisplayName { get { return "Margin Right"; } }
			public static string GetMarginRight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginRight);
			}
			public static void SetMarginRight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginRight, value);
			}

			public static string MarginTop_DisplayName { get { return "Margin Top"; } }
			public static string GetMarginTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginTop);
			}
			public static void SetMarginTop(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginTop, value);
			}

			/// <summary>
			/// The label is "TextDecoration" with no space, unlike most labels in this class, so
			/// code that matches labels must use this exact text.
			/// </summary>
			public static string TextDecoration_DisplayName { get { return "TextDecoration"; } }
			public static string GetTextDecoration(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextDecoration);
			}
			/// <summary>
			/// Checked against TextDecoration_Values, so the hyphenated "line-through" is the
			/// expected spelling.
			/// </summary>
			public static void SetTextDecoration(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(TextDecoration_Values));
				properties.SetPropertyValue(TextDecoration, value);
			}

			public static string Animated_DisplayName { get { return "Animated"; } }
			/// <summary>
			/// Animated and CanRename are read and written as bool, and the getter's type argument
			/// matches the bool that the setter stores.
			/// </summary>
			public static bool GetAnimated(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Animated);
			}
			public static void SetAnimated(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Animated, value);
			}

			public static string CanRename_DisplayName { get { return "CanRename"; } }
			public static bool GetCanRename(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(CanRename);
			}
			public static void SetCanRename(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(CanRename, value);
			}

			public static string Description_DisplayName { get { return "Description"; } }
			public static string GetDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}
			public static void SetDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Description, value);
			}

			/// <summary>
			/// Name and Description are plain strings with no check, so whatever text the caller
			/// passes is stored as given.
			/// </summary>
			public static string Name_DisplayName { get { return "Name"; } }
			public static string GetName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}
			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}

			public static string Transformation_DisplayName { get { return "Transformation"; } }
			/// <summary>
			/// Transformation is a ThemeTransformationReference object rather than text; the getter
			/// returns what the bag holds under that key.
			/// </summary>
			public static CustomTypes.ThemeTransformationReference GetTransformation(IPropertyBag properties)
			{
				return properties.GetPropertyValue<CustomTypes.ThemeTransformationReference>(Transformation);
			}
			public static void SetTransformation(IPropertyBag properties, CustomTypes.ThemeTransformationReference value)
			{
				properties.SetPropertyValue(Transformation, value);
			}
		}
	}
}
