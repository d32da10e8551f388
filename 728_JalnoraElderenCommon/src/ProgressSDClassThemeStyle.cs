/*
 * Typed get and set helpers over an IPropertyBag for a theme style's settings. Each setting pairs
 * a const key, a display name, and two accessors that read or write that key with a fixed value
 * type. The class holds no state, and every value lives in the bag passed to each call. A caller
 * therefore reads back a written value only by passing the same bag to the getter.
 */
using Jalnora.Common;
using Jalnora.Common.Language.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static class ProgressSDClassThemeStyle
		{
			/// <summary>
			/// The stored key is "AnimationClassReference", not the member name, so code that reads
			/// the bag directly must use this constant rather than the text "AnimationClass".
			/// </summary>
			public const string AnimationClass = "AnimationClassReference";
			public static string AnimationClass_DisplayName
			{
				get
				{
					return "Animation Class";
				}
			}
			/// <summary>
			/// Reads the key with AnimationThemeClassReference as the requested type. Any default
			/// for a missing key or conversion of a stored value is left to the bag.
			/// </summary>
			public static AnimationThemeClassReference GetAnimationClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<AnimationThemeClassReference>(AnimationClass);
			}
			public static void SetAnimationClass(IPropertyBag properties, AnimationThemeClassReference value)
			{
				properties.SetPropertyValue(AnimationClass, value);
			}

			public const string BackgroundColor = "BackgroundColor";
			/// <summary>
			/// Here the display name returns the key itself, so label and key are the same text,
			/// unlike AnimationClass whose label has a space.
			/// </summary>
			public static string BackgroundColor_DisplayName
			{
				get
				{
					return BackgroundColor;
				}
			}
			public static ColorType2 GetBackgroundColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(BackgroundColor);
			}
			public static void SetBackgroundColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(BackgroundColor, value);
			}

			/// <summary>
			/// DescriptionClass and TitleClass hold the same TextBlockThemeClassReference type
			/// under different keys, so setting one leaves the other unchanged.
			/// </summary>
			public const string DescriptionClass = "DescriptionClassReference";
			public static string DescriptionClass_DisplayName
			{
				get
				{
					return "Description Class";
				}
			}
			public static TextBlockThemeClassReference GetDescriptionClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<TextBlockThemeClassReference>(DescriptionClass);
			}
			public static void SetDescriptionClass(IPropertyBag properties, TextBlockThemeClassReference value)
			{
				properties.SetPropertyValue(DescriptionClass, value);
			}

			/// <summary>
			/// Stored as plain text with no check on write, so any string, including null, is
			/// passed straight to the bag.
			/// </summary>
			public const string ResponsiveRuleId = "ResponsiveRuleId";
			public static string ResponsiveRuleId_DisplayName
			{
				get
				{
					return ResponsiveRuleId;
				}
			}
			public static string GetResponsiveRuleId(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ResponsiveRuleId);
			}
			public static void SetResponsiveRuleId(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ResponsiveRuleId, value);
			}

			/// <summary>
			/// The key carries a ThemeStyle prefix that the display name "CanRename" lacks; for
			/// example, SetCanRename(bag, true) writes true under "ThemeStyleCanRename".
			/// </summary>
			public const string CanRename = "ThemeStyleCanRename";
			public static string CanRename_DisplayName
			{
				get
				{
					return "CanRename";
				}
			}
			/// <summary>
			/// Reads the key as bool. What comes back when the key was never set is decided by the
			/// bag, not here.
			/// </summary>
			public static bool GetCanRename(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(CanRename);
			}
			public static void SetCanRename(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(CanRename, value);
			}

			/// <summary>
			/// Prefixed key "ThemeStyleDescription" keeps this apart from the unprefixed
			/// "Description" key used by QueryElementPropertiesObject if both are kept in one bag.
			/// </summary>
			public const string Description = "ThemeStyleDescription";
			public static string Description_DisplayName
			{
				get
				{
					return "Description";
				}
			}
			public static string GetDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}
			public static void SetDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Description, value);
			}

			/// <summary>
			/// Same pattern as Description: the value sits under "ThemeStyleName" while the label
			/// shown is just "Name".
			/// </summary>
			public const string Name = "ThemeStyleName";
			public static string Name_DisplayName
			{
				get
				{
					return "Name";
				}
			}
			public static string GetName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}
			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}

			public const string TitleClass = "TitleClassReference";
			public static string TitleClass_DisplayName
			{
				get
				{
					return "Title Class";
				}
			}
			public static TextBlockThemeClassReference GetTitleClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<TextBlockThemeClassReference>(TitleClass);
			}
			public static void SetTitleClass(IPropertyBag properties, TextBlockThemeClassReference value)
			{
				properties.SetPropertyValue(TitleClass, value);
			}
		}

	}
}
