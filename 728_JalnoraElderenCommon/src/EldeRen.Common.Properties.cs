/*
 * Gives typed, static access to named entries in a Jalnora.Common.Properties.IPropertyBag for
 * several theme-related object kinds: a group separator style, a group, a font, a responsive rule
 * and a transform. Each nested class pairs string key constants with a _DisplayName property, a
 * Get method that reads the key through GetPropertyValue<T>, and a Set method that writes it
 * through SetPropertyValue. Some setters first pass the value and a matching _Values class to
 * Properties.ValueInConstants. Each _Values class shown here is a string mirror of the _Enum
 * beside it, whose EnumerationValue attributes carry the same strings. The members shown hold no
 * state; each reads or writes only the bag the caller passes in.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class GroupSeparatorSDClassThemeStyle
		{
			/// <summary>
			/// Reads the entry under the TopRightRadius key as a string; what comes back when the
			/// bag has no such entry is up to the bag's GetPropertyValue, not this wrapper.
			/// </summary>
			public static string GetTopRightRadius(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GroupSeparatorSDClassThemeStyle.TopRightRadius);
			}

			/// <summary>
			/// Stores the value under the TopRightRadius key with no check, so whatever string the
			/// caller gives, null included, is handed straight to the bag.
			/// </summary>
			public static void SetTopRightRadius(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.GroupSeparatorSDClassThemeStyle.TopRightRadius, value);
			}
			/// <summary>
			/// The label text "Border Width" is fixed here and is not built from the key, so
			/// renaming the key leaves this label unchanged.
			/// </summary>
			public static string BorderWidth_DisplayName
			{
				get
				{
					return "Border Width";
				}
			}

			/// <summary>
			/// Border width is read as a plain string, so units and number format are not checked
			/// on read.
			/// </summary>
			public static string GetBorderWidth(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GroupSeparatorSDClassThemeStyle.BorderWidth);
			}

			/// <summary>
			/// Writes border width without a ValueInConstants check, so any string is stored.
			/// </summary>
			public static void SetBorderWidth(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.GroupSeparatorSDClassThemeStyle.BorderWidth, value);
			}
			/// <summary>
			/// The label says "Border Radius" while the accessor is named SdBordersRadius; callers
			/// that need the label should use this property rather than build it from the member
			/// name.
			/// </summary>
			public static string SdBordersRadius_DisplayName
			{
				get
				{
					return "Border Radius";
				}
			}

			/// <summary>
			/// Unlike the single-corner TopRightRadius string, this reads the whole radius as an
			/// SDMultipleBRadiusType object, and the type argument must match the type
			/// SetSdBordersRadius stores.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleBRadiusType GetSdBordersRadius(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleBRadiusType>(Properties.GroupSeparatorSDClassThemeStyle.SdBordersRadius);
			}

			/// <summary>
			/// Takes the same SDMultipleBRadiusType that GetSdBordersRadius reads back, so the two
			/// must change together if the type changes.
			/// </summary>
			public static void SetSdBordersRadius(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleBRadiusType value)
			{
				properties.SetPropertyValue(Properties.GroupSeparatorSDClassThemeStyle.SdBordersRadius, value);
			}
			public static string Font_DisplayName
			{
				get
				{
					return "Font";
				}
			}

			/// <summary>
			/// The font is read as a composite SDFontType, while FontCategory, FontFamily,
			/// FontSize, FontStyle and FontWeight below are separate string entries under their own
			/// keys; nothing here keeps the composite and the single entries in step.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDFontType GetFont(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDFontType>(Properties.GroupSeparatorSDClassThemeStyle.Font);
			}

			public static void SetFont(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDFontType value)
			{
				properties.SetPropertyValue(Properties.GroupSeparatorSDClassThemeStyle.Font, value);
			}
			public static string FontCategory_DisplayName
			{
				get
				{
					return "Font Category";
				}
			}

			/// <summary>
			/// Reading the category makes no check, so the string returned is whatever the bag
			/// holds under this key.
			/// </summary>
			public static string GetFontCategory(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GroupSeparatorSDClassThemeStyle.FontCategory);
			}

			/// <summary>
			/// Setting a category is one of the checked writes: the value is handed with the
			/// FontCategory_Values type to ValueInConstants before SetPropertyValue runs.
			/// </summary>
			public static void SetFontCategory(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The check comes ahead of the write so it sees the value before the bag does; the
				// candidate list is the constants of FontCategory_Values, from "" for Null through
				// "subheadline".
				Properties.ValueInConstants(value, typeof(Properties.GroupSeparatorSDClassThemeStyle.FontCategory_Values));
				properties.SetPropertyValue(Properties.GroupSeparatorSDClassThemeStyle.FontCategory, value);
			}
			public static string FontFamily_DisplayName
			{
				get
				{
					return "Font Family";
				}
			}

			public static string GetFontFamily(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GroupSeparatorSDClassThemeStyle.FontFamily);
			}

			/// <summary>
			/// Font family is written without any ValueInConstants check, unlike category, style
			/// and weight, so free text is stored.
			/// </summary>
			public static void SetFontFamily(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.GroupSeparatorSDClassThemeStyle.FontFamily, value);
			}
			public static string FontSize_DisplayName
			{
				get
				{
					return "Font Size";
				}
			}

			/// <summary>
			/// Font size is kept as a string and is not checked on write.
			/// </summary>
			public static string GetFontSize(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GroupSeparatorSDClassThemeStyle.FontSize);
			}

			public static void SetFontSize(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.GroupSeparatorSDClassThemeStyle.FontSize, value);
			}
			public static string FontStyle_DisplayName
			{
				get
				{
					return "Font Style";
				}
			}

			public static string GetFontStyle(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GroupSeparatorSDClassThemeStyle.FontStyle);
			}

			/// <summary>
			/// The style check uses FontStyle_Values, whose strings are "", "italic" and "normal";
			/// the GXThemeFont Style list differs and has "oblique" instead of "normal", so the two
			/// lists are not interchangeable.
			/// </summary>
			public static void SetFontStyle(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(Properties.GroupSeparatorSDClassThemeStyle.FontStyle_Values));
				properties.SetPropertyValue(Properties.GroupSeparatorSDClassThemeStyle.FontStyle, value);
			}
			public static string FontWeight_DisplayName
			{
				get
				{
					return "Font Weight";
				}
			}

			public static string GetFontWeight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GroupSeparatorSDClassThemeStyle.FontWeight);
			}

			/// <summary>
			/// Weight here is checked against FontWeight_Values, which holds names such as "bold"
			/// and "semiBold"; the numeric strings of GXThemeFont.Weight_Values such as "700"
			/// belong to a separate list.
			/// </summary>
			public static void SetFontWeight(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(Properties.GroupSeparatorSDClassThemeStyle.FontWeight_Values));
				properties.SetPropertyValue(Properties.GroupSeparatorSDClassThemeStyle.FontWeight, value);
			}
			public static string Padding_DisplayName
			{
				get
				{
					return "Padding";
				}
			}

			/// <summary>
			/// Reads the combined padding as an SDMultiplePaddingType object; the PaddingTop,
			/// PaddingRight, PaddingBottom and PaddingLeft entries that follow are independent
			/// string keys, and nothing here derives one from the other.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultiplePaddingType GetPadding(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultiplePaddingType>(Properties.GroupSeparatorSDClassThemeStyle.Padding);
			}

			public static void SetPadding(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultiplePaddingType value)
			{
				properties.SetPropertyValue(Properties.GroupSeparatorSDClassThemeStyle.Padding, value);
			}
			public static string PaddingBottom_DisplayName
			{
				get
				{
					return "Padding Bottom";
				}
			}

			/// <summary>
			/// Each single-side padding getter and setter reads or writes only its own string key,
			/// without validation.
			/// </summary>
			public static string GetPaddingBottom(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GroupSeparatorSDClassThemeStyle.PaddingBottom);
			}

			public static void SetPaddingBottom(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.GroupSeparatorSDClassThemeStyle.PaddingBottom, value);
			}
			public static string PaddingLeft_DisplayName
			{
				get
				{
					return "Padding Left";
				}
			}

			public static string GetPaddingLeft(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GroupSeparatorSDClassThemeStyle.PaddingLeft);
			}

			public static void SetPaddingLeft(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.GroupSeparatorSDClassThemeStyle.PaddingLeft, value);
			}
			public static string PaddingRight_DisplayName
			{
				get
				{
					return "Padding Right";
				}
			}

			public static string GetPaddingRight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GroupSeparatorSDClassThemeStyle.PaddingRight);
			}

			public static void SetPaddingRight(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.GroupSeparatorSDClassThemeStyle.PaddingRight, value);
			}
			public static string PaddingTop_DisplayName
			{
				get
				{
					return "Padding Top";
				}
			}

			public static string GetPaddingTop(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GroupSeparatorSDClassThemeStyle.PaddingTop);
			}

			public static void SetPaddingTop(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.GroupSeparatorSDClassThemeStyle.PaddingTop, value);
			}
			/// <summary>
			/// The label is "CanRename" with no space, unlike most other labels in this class.
			/// </summary>
			public static string CanRename_DisplayName
			{
				get
				{
					return "CanRename";
				}
			}

			/// <summary>
			/// CanRename is the one boolean entry in this class; GetPropertyValue&lt;bool&gt; asks
			/// for a value type, so this getter cannot return null.
			/// </summary>
			public static bool GetCanRename(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Properties.GroupSeparatorSDClassThemeStyle.CanRename);
			}

			/// <summary>
			/// Stores the flag as a bool, the same type GetCanRename asks for.
			/// </summary>
			public static void SetCanRename(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.GroupSeparatorSDClassThemeStyle.CanRename, value);
			}
			public static string Description_DisplayName
			{
				get
				{
					return "Description";
				}
			}

			public static string GetDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GroupSeparatorSDClassThemeStyle.Description);
			}

			public static void SetDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.GroupSeparatorSDClassThemeStyle.Description, value);
			}
			public static string Name_DisplayName
			{
				get
				{
					return "Name";
				}
			}

			/// <summary>
			/// Name is a plain string entry; no uniqueness or format check is made on read or
			/// write.
			/// </summary>
			public static string GetName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GroupSeparatorSDClassThemeStyle.Name);
			}

			public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.GroupSeparatorSDClassThemeStyle.Name, value);
			}

			/// <summary>
			/// Enum form of the border style strings; each member's EnumerationValue attribute
			/// carries the string of the same-named constant in BorderStyle_Values, and the zero
			/// member Null carries the empty string.
			/// </summary>
			public enum BorderStyle_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null = 0,
				[Jalnora.Common.EnumerationValue("dashed")]
				Dashed = 1,
				[Jalnora.Common.EnumerationValue("dotted")]
				Dotted = 2,
				[Jalnora.Common.EnumerationValue("double")]
				Double = 3,
				[Jalnora.Common.EnumerationValue("none")]
				None = 4,
				[Jalnora.Common.EnumerationValue("solid")]
				Solid = 5,
			}

			/// <summary>
			/// String constants for border styles, identical to the attribute values of
			/// BorderStyle_Enum; changing one list without the other lets the enum and string forms
			/// disagree.
			/// </summary>
			public static class BorderStyle_Values
			{
				public const string Null = "";
				public const string Dashed = "dashed";
				public const string Dotted = "dotted";
				public const string Double = "double";
				public const string None = "none";
				public const string Solid = "solid";
			}

			/// <summary>
			/// Category members are numbered 0 to 6 in the alphabetical order of their strings, so
			/// the numbers carry no ranking of text size.
			/// </summary>
			public enum FontCategory_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null = 0,
				[Jalnora.Common.EnumerationValue("body")]
				Body = 1,
				[Jalnora.Common.EnumerationValue("caption1")]
				Caption1 = 2,
				[Jalnora.Common.EnumerationValue("caption2")]
				Caption2 = 3,
				[Jalnora.Common.EnumerationValue("footnote")]
				Footnote = 4,
				[Jalnora.Common.EnumerationValue("headline")]
				Headline = 5,
				[Jalnora.Common.EnumerationValue("subheadline")]
				Subheadline = 6,
			}

			/// <summary>
			/// This is the list SetFontCategory passes to ValueInConstants, so a new category needs
			/// a constant here and a matching member in FontCategory_Enum.
			/// </summary>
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
			/// Null is 0, so default(FontStyle_Enum) is the member paired with the empty string.
			/// </summary>
			public enum FontStyle_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null = 0,
				[Jalnora.Common.EnumerationValue("italic")]
				Italic = 1,
				[Jalnora.Common.EnumerationValue("normal")]
				Normal = 2,
			}

			public static class FontStyle_Values
			{
				public const string Null = "";
				public const string Italic = "italic";
				public const string Normal = "normal";
			}

			/// <summary>
			/// Member names carry a numeric weight, but the integer values follow the alphabetical
			/// order of the strings: V_900Black is 1 and V_100Thin is 9, so comparing these
			/// integers does not compare weights.
			/// </summary>
			public enum FontWeight_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null = 0,
				[Jalnora.Common.EnumerationValue("black")]
				V_900Black = 1,
				[Jalnora.Common.EnumerationValue("bold")]
				V_700Bold = 2,
				[Jalnora.Common.EnumerationValue("extraBold")]
				V_800Extrabold = 3,
				[Jalnora.Common.EnumerationValue("extraLight")]
				V_200Extralight = 4,
				[Jalnora.Common.EnumerationValue("light")]
				V_300Light = 5,
				[Jalnora.Common.EnumerationValue("medium")]
				V_500Medium = 6,
				[Jalnora.Common.EnumerationValue("normal")]
				V_400Normal = 7,
				[Jalnora.Common.EnumerationValue("semiBold")]
				V_600Semibold = 8,
				[Jalnora.Common.EnumerationValue("thin")]
				V_100Thin = 9,
			}

			/// <summary>
			/// String list passed by SetFontWeight to ValueInConstants; the strings use mixed case
			/// such as "extraBold" and "semiBold" and must equal the attribute values in
			/// FontWeight_Enum.
			/// </summary>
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
		}

		/// <summary>
		/// Accessors for a group entry with three keys; its Description and Name constants double
		/// as their display names.
		/// </summary>
		public static class GRP
		{
			public const string Description = "Description";
			/// <summary>
			/// The identifier ObjId maps to the key "Key", so the bag entry is stored under "Key"
			/// while ObjId_DisplayName reads "ObjId".
			/// </summary>
			public const string ObjId = "Key";
			public const string Name = "Name";

			/// <summary>
			/// Returns the key constant, so the label is "Description", the same text as the key.
			/// </summary>
			public static string Description_DisplayName
			{
				get
				{
					return Properties.GRP.Description;
				}
			}

			public static string GetDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GRP.Description);
			}

			public static void SetDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.GRP.Description, value);
			}
			public static string ObjId_DisplayName
			{
				get
				{
					return "ObjId";
				}
			}

			/// <summary>
			/// ObjId is read as an int, a value type, so the getter cannot return null; SetObjId
			/// writes an int under the same "Key" entry.
			/// </summary>
			public static int GetObjId(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Properties.GRP.ObjId);
			}

			public static void SetObjId(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Properties.GRP.ObjId, value);
			}
			public static string Name_DisplayName
			{
				get
				{
					return Properties.GRP.Name;
				}
			}

			public static string GetName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GRP.Name);
			}

			public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.GRP.Name, value);
			}
		}

		/// <summary>
		/// Accessors for a font entry whose keys all start with "gxfont_"; the labels are plain
		/// words and differ from the keys.
		/// </summary>
		public static class GXThemeFont
		{
			public const string Display = "gxfont_display";
			public const string File = "gxfont_file";
			public const string Name = "gxfont_name";
			public const string Stretch = "gxfont_strech";
			public const string Style = "gxfont_style";
			public const string Unicode = "gxfont_unicode";
			public const string Weight = "gxfont_weight";

			public static string Display_DisplayName
			{
				get
				{
					return "Display";
				}
			}

			public static string GetDisplay(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GXThemeFont.Display);
			}

			public static void SetDisplay(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Display is checked against Display_Values before the write; the candidate
				// strings are "", "auto", "block", "fallback", "optional" and "swap".
				Properties.ValueInConstants(value, typeof(Properties.GXThemeFont.Display_Values));
				properties.SetPropertyValue(Properties.GXThemeFont.Display, value);
			}
			public static string File_DisplayName
			{
				get
				{
					return "File";
				}
			}

			/// <summary>
			/// File is held as a KBObjectReference rather than a string, and the getter and setter
			/// pass that object type straight through.
			/// </summary>
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetFile(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(Properties.GXThemeFont.File);
			}

			public static void SetFile(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				properties.SetPropertyValue(Properties.GXThemeFont.File, value);
			}
			public static string Name_DisplayName
			{
				get
				{
					return "Name";
				}
			}

			public static string GetName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GXThemeFont.Name);
			}

			/// <summary>
			/// The font name is stored without a ValueInConstants check.
			/// </summary>
			public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.GXThemeFont.Name, value);
			}
			public static string Stretch_DisplayName
			{
				get
				{
					return "Stretch";
				}
			}

			public static string GetStretch(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GXThemeFont.Stretch);
			}

			public static void SetStretch(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Stretch is checked against Stretch_Values, whose strings are hyphenated, such as
				// "extra-condensed"; identifiers like ExtraCondensed are not the stored form.
				Properties.ValueInConstants(value, typeof(Properties.GXThemeFont.Stretch_Values));
				properties.SetPropertyValue(Properties.GXThemeFont.Stretch, value);
			}
			public static string Style_DisplayName
			{
				get
				{
					return "Style";
				}
			}

			public static string GetStyle(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GXThemeFont.Style);
			}

			public static void SetStyle(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Style is checked against Style_Values: "", "italic" or "oblique"; "normal" is
				// not in this list, though it is in
				// GroupSeparatorSDClassThemeStyle.FontStyle_Values.
				Properties.ValueInConstants(value, typeof(Properties.GXThemeFont.Style_Values));
				properties.SetPropertyValue(Properties.GXThemeFont.Style, value);
			}
			public static string Unicode_DisplayName
			{
				get
				{
					return "Unicode";
				}
			}

			public static string GetUnicode(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GXThemeFont.Unicode);
			}

			/// <summary>
			/// The unicode entry is free text and is not checked on write.
			/// </summary>
			public static void SetUnicode(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.GXThemeFont.Unicode, value);
			}
			public static string Weight_DisplayName
			{
				get
				{
					return "Weight";
				}
			}

			public static string GetWeight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GXThemeFont.Weight);
			}

			public static void SetWeight(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Weight is checked against Weight_Values, which holds the numeric strings "100"
				// to "900" and the word "bold" as a separate entry, so both "700" and "bold" are
				// in the list.
				Properties.ValueInConstants(value, typeof(Properties.GXThemeFont.Weight_Values));
				properties.SetPropertyValue(Properties.GXThemeFont.Weight, value);
			}

			/// <summary>
			/// The zero member Null pairs with the empty string, and the other five members are
			/// numbered in the alphabetical order of their strings.
			/// </summary>
			public enum Display_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null = 0,
				[Jalnora.Common.EnumerationValue("auto")]
				Auto = 1,
				[Jalnora.Common.EnumerationValue("block")]
				Block = 2,
				[Jalnora.Common.EnumerationValue("fallback")]
				Fallback = 3,
				[Jalnora.Common.EnumerationValue("optional")]
				Optional = 4,
				[Jalnora.Common.EnumerationValue("swap")]
				Swap = 5,
			}

			/// <summary>
			/// Strings SetDisplay hands to ValueInConstants, each equal to the attribute value of
			/// the same-named Display_Enum member.
			/// </summary>
			public static class Display_Values
			{
				public const string Null = "";
				public const string Auto = "auto";
				public const string Block = "block";
				public const string Fallback = "fallback";
				public const string Optional = "optional";
				public const string Swap = "swap";
			}

			/// <summary>
			/// Numbered by alphabetical order of the strings, so Condensed is 1 and UltraExpanded
			/// is 8; the numbers do not run from narrowest to widest.
			/// </summary>
			public enum Stretch_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null = 0,
				[Jalnora.Common.EnumerationValue("condensed")]
				Condensed = 1,
				[Jalnora.Common.EnumerationValue("expanded")]
				Expanded = 2,
				[Jalnora.Common.EnumerationValue("extra-condensed")]
				ExtraCondensed = 3,
				[Jalnora.Common.EnumerationValue("extra-expanded")]
				ExtraExpanded = 4,
				[Jalnora.Common.EnumerationValue("semi-condensed")]
				SemiCondensed = 5,
				[Jalnora.Common.EnumerationValue("semi-expanded")]
				SemiExpanded = 6,
				[Jalnora.Common.EnumerationValue("ultra-condensed")]
				UltraCondensed = 7,
				[Jalnora.Common.EnumerationValue("ultra-expanded")]
				UltraExpanded = 8,
			}

			/// <summary>
			/// Constants that SetStretch hands to ValueInConstants; each must stay equal to the
			/// attribute value of the same-named Stretch_Enum member.
			/// </summary>
			public static class Stretch_Values
			{
				public const string Null = "";
				public const string Condensed = "condensed";
				public const string Expanded = "expanded";
				public const string ExtraCondensed = "extra-condensed";
				public const string ExtraExpanded = "extra-expanded";
				public const string SemiCondensed = "semi-condensed";
				public const string SemiExpanded = "semi-expanded";
				public const string UltraCondensed = "ultra-condensed";
				public const string UltraExpanded = "ultra-expanded";
			}

			public enum Style_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null = 0,
				[Jalnora.Common.EnumerationValue("italic")]
				Italic = 1,
				[Jalnora.Common.EnumerationValue("oblique")]
				Oblique = 2,
			}

			/// <summary>
			/// List used by SetStyle, kept equal to the attribute values of Style_Enum.
			/// </summary>
			public static class Style_Values
			{
				public const string Null = "";
				public const string Italic = "italic";
				public const string Oblique = "oblique";
			}

			/// <summary>
			/// Unlike FontWeight_Enum, these integer values rise with weight: V_100Thin is 1 and
			/// V_900Black is 9, and Bold is a separate member with value 10 whose string is "bold"
			/// rather than a number.
			/// </summary>
			public enum Weight_Enum
			{
				[Jalnora.Common.EnumerationValue("")]
				Null = 0,
				[Jalnora.Common.EnumerationValue("100")]
				V_100Thin = 1,
				[Jalnora.Common.EnumerationValue("200")]
				V_200Extralight = 2,
				[Jalnora.Common.EnumerationValue("300")]
				V_300Light = 3,
				[Jalnora.Common.EnumerationValue("400")]
				V_400Normal = 4,
				[Jalnora.Common.EnumerationValue("500")]
				V_500Medium = 5,
				[Jalnora.Common.EnumerationValue("600")]
				V_600Semibold = 6,
				[Jalnora.Common.EnumerationValue("700")]
				V_700Bold = 7,
				[Jalnora.Common.EnumerationValue("800")]
				V_800Extrabold = 8,
				[Jalnora.Common.EnumerationValue("900")]
				V_900Black = 9,
				[Jalnora.Common.EnumerationValue("bold")]
				Bold = 10,
			}

			/// <summary>
			/// Numeric strings for SetWeight plus "bold"; a caller may store either "700" or
			/// "bold", and this class does not convert one to the other.
			/// </summary>
			public static class Weight_Values
			{
				public const string Null = "";
				public const string V_100Thin = "100";
				public const string V_200Extralight = "200";
				public const string V_300Light = "300";
				public const string V_400Normal = "400";
				public const string V_500Medium = "500";
				public const string V_600Semibold = "600";
				public const string V_700Bold = "700";
				public const string V_800Extrabold = "800";
				public const string V_900Black = "900";
				public const string Bold = "bold";
			}
		}

		/// <summary>
		/// Accessors for a responsive rule entry; every key starts with "Rule" while the accessor
		/// names drop that prefix, so MaxWidth reads the key "RuleMaxWidth".
		/// </summary>
		public static class GXThemeResponsiveRule
		{
			/// <summary>
			/// Rules maps to the key "RuleContent" and Custom maps to "RuleCustomCondition", so
			/// these member names differ from the stored keys.
			/// </summary>
			public const string Rules = "RuleContent";
			public const string Custom = "RuleCustomCondition";
			public const string RuleId = "RuleId";
			public const string MaxWidth = "RuleMaxWidth";
			public const string MinWidth = "RuleMinWidth";
			public const string Name = "RuleName";

			public static string Rules_DisplayName
			{
				get
				{
					return "Rules";
				}
			}

			public static string GetRules(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GXThemeResponsiveRule.Rules);
			}

			public static void SetRules(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.GXThemeResponsiveRule.Rules, value);
			}
			public static string Custom_DisplayName
			{
				get
				{
					return "Custom";
				}
			}

			public static string GetCustom(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GXThemeResponsiveRule.Custom);
			}

			public static void SetCustom(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.GXThemeResponsiveRule.Custom, value);
			}
			/// <summary>
			/// The label is the key constant, so it reads "RuleId" both as key and as text.
			/// </summary>
			public static string RuleId_DisplayName
			{
				get
				{
					return Properties.GXThemeResponsiveRule.RuleId;
				}
			}

			public static string GetRuleId(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GXThemeResponsiveRule.RuleId);
			}

			public static void SetRuleId(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.GXThemeResponsiveRule.RuleId, value);
			}
			public static string MaxWidth_DisplayName
			{
				get
				{
					return "MaxWidth";
				}
			}

			/// <summary>
			/// MinWidth and MaxWidth are strings written without any check, so nothing here makes
			/// sure the minimum is below the maximum.
			/// </summary>
			public static string GetMaxWidth(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GXThemeResponsiveRule.MaxWidth);
			}

			public static void SetMaxWidth(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.GXThemeResponsiveRule.MaxWidth, value);
			}
			public static string MinWidth_DisplayName
			{
				get
				{
					return "MinWidth";
				}
			}

			public static string GetMinWidth(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GXThemeResponsiveRule.MinWidth);
			}

			public static void SetMinWidth(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.GXThemeResponsiveRule.MinWidth, value);
			}
			public static string Name_DisplayName
			{
				get
				{
					return "Name";
				}
			}

			public static string GetName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GXThemeResponsiveRule.Name);
			}

			public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.GXThemeResponsiveRule.Name, value);
			}
		}

		public static partial class GXThemeTransform
		{
			/// <summary>
			/// Keys fall into groups by prefix: gxresize_, gxrotate_, gxscale_, gxtransform_ and
			/// gxtranslation_; only some accessor names keep the prefix, so ValueX reads
			/// "gxresize_value_x" while GxscaleValueX reads "gxscale_value_x".
			/// </summary>
			public const string GxresizeDso = "gxresize_dso";
			public const string RelativeTo = "gxresize_relative_to";
			public const string ValueX = "gxresize_value_x";
			public const string ValueY = "gxresize_value_y";
			/// <summary>
			/// Angle maps to the key "gxrotate_value", the only rotate entry in this class.
			/// </summary>
			public const string Angle = "gxrotate_value";
			public const string GxscaleDso = "gxscale_dso";
			public const string GxscaleRelativeTo = "gxscale_relative_to";
			public const string GxscaleValueX = "gxscale_value_x";
			public const string GxscaleValueY = "gxscale_value_y";
			public const string GxtransformAnchorDso = "gxtransform_anchor_dso";
			public const string AnchorPointX = "gxtransform_anchor_point_x";
			public const string AnchorPointY = "gxtransform_anchor_point_y";
			/// <summary>
			/// Name maps to "gxtransform_name" and Type to "gxtransform_translation_type", both
			/// under the gxtransform_ prefix.
			/// </summary>
			public const string Name = "gxtransform_name";
			public const string Type = "gxtransform_translation_type";
			public const string GxtranslationDso = "gxtranslation_dso";
			public const string GxtranslationRelativeTo = "gxtranslation_relative_to";
			public const string GxtranslationValueX = "gxtranslation_value_x";
			public const string GxtranslationValueY = "gxtranslation_value_y";

			/// <summary>
			/// This dso label returns the key constant itself, so the shown text is "gxresize_dso"
			/// rather than a spaced phrase; the scale, anchor and translation dso labels do the
			/// same.
			/// </summary>
			public static string GxresizeDso_DisplayName
			{
				get
				{
					return Properties.GXThemeTransform.GxresizeDso;
				}
			}

			public static string GetGxresizeDso(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GXThemeTransform.GxresizeDso);
			}

			public static void SetGxresizeDso(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.GXThemeTransform.GxresizeDso, value);
			}
			/// <summary>
			/// Resize, scale and translation each have a "Relative To" label with the same text, so
			/// labels alone cannot tell these three entries apart; the key constants can.
			/// </summary>
			public static string RelativeTo_DisplayName
			{
				get
				{
					return "Relative To";
				}
			}

			public static string GetRelativeTo(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GXThemeTransform.RelativeTo);
			}

			public static void SetRelativeTo(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// RelativeTo is checked against RelativeTo_Values before the write, while the
				// resize ValueX and ValueY setters store any string.
				Properties.ValueInConstants(value, typeof(Properties.GXThemeTransform.RelativeTo_Values));
				properties.SetPropertyValue(Properties.GXThemeTransform.RelativeTo, value);
			}
			public static string ValueX_DisplayName
			{
				get
				{
					return "Value X";
				}
			}

			public static string GetValueX(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GXThemeTransform.ValueX);
			}

			public static void SetValueX(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.GXThemeTransform.ValueX, value);
			}
			public static string ValueY_DisplayName
			{
				get
				{
					return "Value Y";
				}
			}

			public static string GetValueY(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GXThemeTransform.ValueY);
			}

			public static void SetValueY(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.GXThemeTransform.ValueY, value);
			}
			public static string Angle_DisplayName
			{
				get
				{
					return "Angle";
				}
			}

			public static string GetAngle(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GXThemeTransform.Angle);
			}

			public static void SetAngle(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.GXThemeTransform.Angle, value);
			}
			public static string GxscaleDso_DisplayName
			{
				get
				{
					return Properties.GXThemeTransform.GxscaleDso;
				}
			}

			public static string GetGxscaleDso(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GXThemeTransform.GxscaleDso);
			}

			public static void SetGxscaleDso(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.GXThemeTransform.GxscaleDso, value);
			}
			/// <summary>
			/// Same text as RelativeTo_DisplayName, though the key it labels is
			/// "gxscale_relative_to".
			/// </summary>
			public static string GxscaleRelativeTo_DisplayName
			{
				get
				{
					return "Relative To";
				}
			}

			public static string GetGxscaleRelativeTo(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GXThemeTransform.GxscaleRelativeTo);
			}

			public static void SetGxscaleRelativeTo(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Scale uses its own list, GxscaleRelativeTo_Values, not the resize list, so the
				// allowed values can differ between the two.
				Properties.ValueInConstants(value, typeof(Properties.GXThemeTransform.GxscaleRelativeTo_Values));
				properties.SetPropertyValue(Properties.GXThemeTransform.GxscaleRelativeTo, value);
			}
			public static string GxscaleValueX_DisplayName
			{
				get
				{
					return "Value X";
				}
			}

			public static string GetGxscaleValueX(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GXThemeTransform.GxscaleValueX);
			}

			public static void SetGxscaleValueX(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.GXThemeTransform.GxscaleValueX, value);
			}
			public static string GxscaleValueY_DisplayName
			{
				get
				{
					return "Value Y";
				}
			}

			public static string GetGxscaleValueY(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GXThemeTransform.GxscaleValueY);
			}

			public static void SetGxscaleValueY(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.GXThemeTransform.GxscaleValueY, value);
			}
			public static string GxtransformAnchorDso_DisplayName
			{
				get
				{
					return Properties.GXThemeTransform.GxtransformAnchorDso;
				}
			}

			public static string GetGxtransformAnchorDso(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GXThemeTransform.GxtransformAnchorDso);
			}

			public static void SetGxtransformAnchorDso(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.GXThemeTransform.GxtransformAnchorDso, value);
			}
			public static string AnchorPointX_DisplayName
			{
				get
				{
					return "Anchor Point X";
				}
			}

			public static string GetAnchorPointX(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GXThemeTransform.AnchorPointX);
			}

			public static void SetAnchorPointX(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Anchor point X and Y are each checked against their own class,
				// AnchorPointX_Values and AnchorPointY_Values, before the write.
				Properties.ValueInConstants(value, typeof(Properties.GXThemeTransform.AnchorPointX_Values));
				properties.SetPropertyValue(Properties.GXThemeTransform.AnchorPointX, value);
			}
			public static string AnchorPointY_DisplayName
			{
				get
				{
					return "Anchor Point Y";
				}
			}

			public static string GetAnchorPointY(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GXThemeTransform.AnchorPointY);
			}

			public static void SetAnchorPointY(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants(value, typeof(Properties.GXThemeTransform.AnchorPointY_Values));
				properties.SetPropertyValue(Properties.GXThemeTransform.AnchorPointY, value);
			}
			public static string Name_DisplayName
			{
				get
				{
					return "Name";
				}
			}

			public static string GetName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GXThemeTransform.Name);
			}

			public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.GXThemeTransform.Name, value);
			}
			public static string Type_DisplayName
			{
				get
				{
					return "Type";
				}
			}

			/// <summary>
			/// This static GetType takes a property bag, so its signature differs from
			/// object.GetType() and a call with one bag argument resolves to this method.
			/// </summary>
			public static string GetType(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GXThemeTransform.Type);
			}

			public static void SetType(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Type is checked against Type_Values before it is stored under
				// "gxtransform_translation_type".
				Properties.ValueInConstants(value, typeof(Properties.GXThemeTransform.Type_Values));
				properties.SetPropertyValue(Properties.GXThemeTransform.Type, value);
			}
			public static string GxtranslationDso_DisplayName
			{
				get
				{
					return Properties.GXThemeTransform.GxtranslationDso;
				}
			}

			public static string GetGxtranslationDso(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GXThemeTransform.GxtranslationDso);
			}

			public static void SetGxtranslationDso(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.GXThemeTransform.GxtranslationDso, value);
			}
			/// <summary>
			/// The third "Relative To" label, this one for the translation entries.
			/// </summary>
			public static string GxtranslationRelativeTo_DisplayName
			{
				get
				{
					return "Relative To";
				}
			}

			public static string GetGxtranslationRelativeTo(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GXThemeTransform.GxtranslationRelativeTo);
			}

			public static void SetGxtranslationRelativeTo(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Translation has its own allowed list, GxtranslationRelativeTo_Values, passed to
				// ValueInConstants ahead of the write.
				Properties.ValueInConstants(value, typeof(Properties.GXThemeTransform.GxtranslationRelativeTo_Values));
				properties.SetPropertyValue(Properties.GXThemeTransform.GxtranslationRelativeTo, value);
			}
			public static string GxtranslationValueX_DisplayName
			{
				get
				{
					return "Value X";
				}
			}

			/// <summary>
			/// Translation X is a plain string read from the key "gxtranslation_value_x".
			/// </summary>
			public static string GetGxtranslationValueX(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Properties.GXThemeTransform.GxtranslationValueX);
			}

			/// <summary>
			/// Stores translation X without a check, the same way the resize and scale value
			/// setters work.
			/// </summary>
			public static void SetGxtranslationValueX(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.GXThemeTransform.GxtranslationValueX, value);
			}
		}
	}
}
