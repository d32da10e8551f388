/*
 * Gives typed, named access to a tab page style's settings, which are kept in an IPropertyBag the
 * caller supplies. Each setting has a string key constant, a DisplayName property with its label,
 * and a static Get/Set pair that reads or writes the bag under that key with a fixed value type.
 * Where a setting is limited to a set of words, an _Enum and a matching _Values class list the
 * allowed strings, and the setter hands the value and the _Values type to ValueInConstants before
 * writing. The classes keep no state of their own; every value lives in the bag passed in.
 */
using Jalnora.Common.Properties;
using Jalnora.Common;


namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class TabPageClassThemeStyle
		{

		/// <summary>
		/// Allowed white-space words. Each member's EnumerationValue attribute gives the string
		/// stored for it, and WhiteSpace_Values repeats the same strings as const fields, which
		/// code can read directly as strings.
		/// </summary>
		public enum WhiteSpace_Enum
			{
			/// <summary>
			/// Pairs with WhiteSpace_Values.Null, which holds the same string as this attribute.
			/// </summary>
			[EnumerationValue("")]
			Null,

			[EnumerationValue("normal")]
			Normal,

			[EnumerationValue("nowrap")]
			Nowrap,

			[EnumerationValue("pre")]
			Pre,
			}

				/// <summary>
				/// Kept in step with WhiteSpace_Enum member by member; a word added to one must be
				/// added to the other with the same name.
				/// </summary>
				public static class WhiteSpace_Values
				{
				public const string Null = "";
				public const string Normal = "normal";
				public const string Nowrap = "nowrap";
				public const string Pre = "pre";
				}

		}

		/// <summary>
		/// Each const below is the key under which the bag stores one setting. The keys
		/// background_color, background_image, highlighted_background_color, sd_highlighted_image,
		/// ResponsiveRuleId and the three ThemeStyle keys are the same strings TabSDClassThemeStyle
		/// uses, so both classes read and write the same entry when given the same bag.
		/// </summary>
		public static  class TabPageSDClassThemeStyle
		{
		/// <summary>
		/// Keys are ordered by their string value, ignoring case, not by constant name; Forecolor,
		/// for example, sorts under its key "color".
		/// </summary>
		public const string BackgroundColor = "background_color";
		public const string BackgroundImage = "background_image";
		public const string Forecolor = "color";
		public const string HighlightedBackgroundColor = "highlighted_background_color";
		public const string HighlightedForecolor = "highlighted_color";
		public const string ResponsiveRuleId = "ResponsiveRuleId";
		/// <summary>
		/// The font is stored both as one SDFontType under sd_font and as separate sd_font_* keys;
		/// the accessors here read and write each key on its own and never copy between them.
		/// </summary>
		public const string Font = "sd_font";
		public const string FontAllCaps = "sd_font_all_caps";
		public const string FontCategory = "sd_font_category";
		public const string FontFamily = "sd_font_family";
		public const string FontSize = "sd_font_size";
		public const string FontStyle = "sd_font_style";
		public const string FontWeight = "sd_font_weight";
		public const string HighlightedBackgroundImage = "sd_highlighted_image";
		public const string CanRename = "ThemeStyleCanRename";
		public const string Description = "ThemeStyleDescription";
		public const string Name = "ThemeStyleName";



		 /// <summary>
		 /// Each DisplayName property is recomputed on every get but returns the same literal
		 /// label.
		 /// </summary>
		 public static string BackgroundColor_DisplayName { get { return "Background Color"; } }

			/// <summary>
			/// Reads the key as a ColorType2; any conversion, and the result when the key is
			/// absent, come from the bag's GetPropertyValue.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBackgroundColor(IPropertyBag properties)
			{
			return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BackgroundColor);
			}

			/// <summary>
			/// Writes under the same key GetBackgroundColor reads, with no check on the value.
			/// </summary>
			public static  void SetBackgroundColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
			properties.SetPropertyValue(BackgroundColor, value);
			}



		 public static string BackgroundImage_DisplayName { get { return "Background Image"; } }

			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetBackgroundImage(IPropertyBag properties)
			{
			return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(BackgroundImage);
			}

			public static  void SetBackgroundImage(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
			properties.SetPropertyValue(BackgroundImage, value);
			}



		 public static string Forecolor_DisplayName { get { return "Forecolor"; } }

			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetForecolor(IPropertyBag properties)
			{
			return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Forecolor);
			}

			public static  void SetForecolor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
			properties.SetPropertyValue(Forecolor, value);
			}



		 public static string HighlightedBackgroundColor_DisplayName { get { return "Highlighted Background Color"; } }

			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetHighlightedBackgroundColor(IPropertyBag properties)
			{
			return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(HighlightedBackgroundColor);
			}

			public static  void SetHighlightedBackgroundColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
			properties.SetPropertyValue(HighlightedBackgroundColor, value);
			}



		 public static string HighlightedForecolor_DisplayName { get { return "Highlighted Forecolor"; } }

			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetHighlightedForecolor(IPropertyBag properties)
			{
			return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(HighlightedForecolor);
			}

			public static  void SetHighlightedForecolor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
			properties.SetPropertyValue(HighlightedForecolor, value);
			}



		 /// <summary>
		 /// Unlike the other labels, this returns the key constant itself, so the label reads
		 /// ResponsiveRuleId.
		 /// </summary>
		 public static string ResponsiveRuleId_DisplayName { get { return ResponsiveRuleId; } }


			public static string GetResponsiveRuleId(IPropertyBag properties)
			{
			return properties.GetPropertyValue<string>(ResponsiveRuleId);
			}

			public static  void SetResponsiveRuleId(IPropertyBag properties, string value)
			{
			properties.SetPropertyValue(ResponsiveRuleId, value);
			}



		 public static string Font_DisplayName { get { return "Font"; } }

			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDFontType GetFont(IPropertyBag properties)
			{
			return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDFontType>(Font);
			}

			public static  void SetFont(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDFontType value)
			{
			properties.SetPropertyValue(Font, value);
			}



		 public static string FontAllCaps_DisplayName { get { return "Font All Caps"; } }

			public static bool GetFontAllCaps(IPropertyBag properties)
			{
			return properties.GetPropertyValue<bool>(FontAllCaps);
			}

			public static  void SetFontAllCaps(IPropertyBag properties, bool value)
			{
			properties.SetPropertyValue(FontAllCaps, value);
			}



		 public static string FontCategory_DisplayName { get { return "Font Category"; } }

		/// <summary>
		/// Allowed font categories. SetFontCategory checks against FontCategory_Values, not this
		/// enum, so both must list the same strings.
		/// </summary>
		public enum FontCategory_Enum
			{
			[EnumerationValue("")]
			Null,

			[EnumerationValue("body")]
			Body,

			[EnumerationValue("caption1")]
			Caption1,

			[EnumerationValue("caption2")]
			Caption2,

			[EnumerationValue("footnote")]
			Footnote,

			[EnumerationValue("headline")]
			Headline,

			[EnumerationValue("subheadline")]
			Subheadline,
			}

				public static class FontCategory_Values
				{
				public const string Null = "";
				public const string Body = "body";
				public const string Caption1 = "caption1";
				public const string Caption2 = "caption2";
				public const string Footnote = "footnote";
				public const string Headline = "headline";
				public const string Subheadline = "subheadline";
				}


				/// <summary>
				/// Returns the stored string, not a FontCategory_Enum member; compare it with
				/// FontCategory_Values constants.
				/// </summary>
				public static string GetFontCategory(IPropertyBag properties)
				{
				 return properties.GetPropertyValue<string>(FontCategory);
				}

				public static  void SetFontCategory(IPropertyBag properties, string value)
				{
				// The check runs before the write, so if ValueInConstants throws, nothing is
				// stored.
				ValueInConstants(value, typeof(FontCategory_Values));

				 properties.SetPropertyValue(FontCategory, value);
				}



		 public static string FontFamily_DisplayName { get { return "Font Family"; } }


			public static string GetFontFamily(IPropertyBag properties)
			{
			return properties.GetPropertyValue<string>(FontFamily);
			}

			public static  void SetFontFamily(IPropertyBag properties, string value)
			{
			properties.SetPropertyValue(FontFamily, value);
			}



		 public static string FontSize_DisplayName { get { return "Font Size"; } }


			/// <summary>
			/// The size is stored as text exactly as given, not as a number.
			/// </summary>
			public static string GetFontSize(IPropertyBag properties)
			{
			return properties.GetPropertyValue<string>(FontSize);
			}

			public static  void SetFontSize(IPropertyBag properties, string value)
			{
			properties.SetPropertyValue(FontSize, value);
			}



		 public static string FontStyle_DisplayName { get { return "Font Style"; } }

		public enum FontStyle_Enum
			{
			[EnumerationValue("")]
			Null,

			[EnumerationValue("italic")]
			Italic,

			[EnumerationValue("normal")]
			Normal,
			}

				public static class FontStyle_Values
				{
				public const string Null = "";
				public const string Italic = "italic";
				public const string Normal = "normal";
				}


				public static string GetFontStyle(IPropertyBag properties)
				{
				 return properties.GetPropertyValue<string>(FontStyle);
				}

				public static  void SetFontStyle(IPropertyBag properties, string value)
				{
				ValueInConstants(value, typeof(FontStyle_Values));

				 properties.SetPropertyValue(FontStyle, value);
				}



		 public static string FontWeight_DisplayName { get { return "Font Weight"; } }

		/// <summary>
		/// Members are in alphabetical order of their stored words, so casting one to int gives its
		/// place in that list: V_900Black is 1 and V_100Thin is 9.
		/// </summary>
		public enum FontWeight_Enum
			{
			[EnumerationValue("")]
			Null,

			/// <summary>
			/// Stored words such as extraBold and semiBold are camel case, unlike the member names,
			/// so write strings from FontWeight_Values rather than from member names.
			/// </summary>
			[EnumerationValue("black")]
			V_900Black,

			[EnumerationValue("bold")]
			V_700Bold,

			[EnumerationValue("extraBold")]
			V_800Extrabold,

			[EnumerationValue("extraLight")]
			V_200Extralight,

			[EnumerationValue("light")]
			V_300Light,

			[EnumerationValue("medium")]
			V_500Medium,

			[EnumerationValue("normal")]
			V_400Normal,

			[EnumerationValue("semiBold")]
			V_600Semibold,

			[EnumerationValue("thin")]
			V_100Thin,
			}

				public static class FontWeight_Values
				{
				public const string Null = "";
				public const string V_900Black = "black";
				public const string V_700Bold = "bold";
				public const string V_800Extrabold = "extraBold";
				public const string V_200Extralight = "extraLight";
				public const string V_300Light = "light";
				public const string V_500Medium = "medium";
				public const string V_400Normal = "normal";
				public const string V_600Semibold = "semiBold";
				public const string V_100Thin = "thin";
				}


				public static string GetFontWeight(IPropertyBag properties)
				{
				 return properties.GetPropertyValue<string>(FontWeight);
				}

				public static  void SetFontWeight(IPropertyBag properties, string value)
				{
				// Same order as SetFontCategory: the check against FontWeight_Values comes before
				// the bag is written.
				ValueInConstants(value, typeof(FontWeight_Values));

				 properties.SetPropertyValue(FontWeight, value);
				}



		 public static string HighlightedBackgroundImage_DisplayName { get { return "Highlighted Background Image"; } }

			/// <summary>
			/// Stored under sd_highlighted_image, a key TabSDClassThemeStyle also uses.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetHighlightedBackgroundImage(IPropertyBag properties)
			{
			return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(HighlightedBackgroundImage);
			}

			public static  void SetHighlightedBackgroundImage(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
			properties.SetPropertyValue(HighlightedBackgroundImage, value);
			}



		 /// <summary>
		 /// This label has no space, unlike the other multi-word labels.
		 /// </summary>
		 public static string CanRename_DisplayName { get { return "CanRename"; } }

			public static bool GetCanRename(IPropertyBag properties)
			{
			return properties.GetPropertyValue<bool>(CanRename);
			}

			public static  void SetCanRename(IPropertyBag properties, bool value)
			{
			properties.SetPropertyValue(CanRename, value);
			}



		 public static string Description_DisplayName { get { return "Description"; } }


			public static string GetDescription(IPropertyBag properties)
			{
			return properties.GetPropertyValue<string>(Description);
			}

			public static  void SetDescription(IPropertyBag properties, string value)
			{
			properties.SetPropertyValue(Description, value);
			}



		 public static string Name_DisplayName { get { return "Name"; } }


			/// <summary>
			/// Reads ThemeStyleName, the same key TabSDClassThemeStyle declares for Name.
			/// </summary>
			public static string GetName(IPropertyBag properties)
			{
			return properties.GetPropertyValue<string>(Name);
			}

			public static  void SetName(IPropertyBag properties, string value)
			{
			properties.SetPropertyValue(Name, value);
			}

		}
	}
}
