/*
 * Stores and reads grid theme-class style settings in an IPropertyBag through static accessor
 * pairs, one pair per setting, each keyed by a property name constant. Getters read the typed
 * value stored under the key. Setters write it back. The three scroll settings hold strings, and
 * their setters first pass the value to Properties.ValueInConstants with the matching _Values
 * class. Each of those settings also has an _Enum whose EnumerationValue strings repeat the
 * _Values constants. The *_DisplayName properties return fixed labels for the settings.
 */
using System;
using Jalnora.Common;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Structure;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class GridSDClassThemeStyle
		{
			/// <summary>
			/// Returns the raw stored string, not ScrollBouncing_Enum. A caller that wants the enum
			/// must match the string against the EnumerationValue attributes itself.
			/// </summary>
			public static string GetScrollBouncing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ScrollBouncing);
			}
			
			/// <summary>
			/// The ValueInConstants check runs before SetPropertyValue, so if it throws, the bag
			/// keeps its old value.
			/// </summary>
			public static void SetScrollBouncing(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(ScrollBouncing_Values));
				properties.SetPropertyValue(ScrollBouncing, value);
			}
			
			/// <summary>
			/// These strings are the stored form of the setting. PlatformDefault is stored as
			/// "default", not as a name derived from the member.
			/// </summary>
			public static class ScrollBouncing_Values
			{
				public const string Always = "always";
				public const string AlwaysHorizontally = "always_horizontally";
				public const string AlwaysVertically = "always_vertically";
				public const string PlatformDefault = "default";
				public const string Never = "never";
				public const string WhenContentAllowsScrolling = "when_content_allows_scrolling";
			}
			
			/// <summary>
			/// Each member carries the same string as its ScrollBouncing_Values constant; for
			/// example, PlatformDefault carries "default". A new option has to be added to both
			/// types with identical strings, or the enum and the validated strings stop matching.
			/// </summary>
			public enum ScrollBouncing_Enum
			{
				[EnumerationValue("always")]
				Always,
				[EnumerationValue("always_horizontally")]
				AlwaysHorizontally,
				[EnumerationValue("always_vertically")]
				AlwaysVertically,
				[EnumerationValue("default")]
				PlatformDefault,
				[EnumerationValue("never")]
				Never,
				[EnumerationValue("when_content_allows_scrolling")]
				WhenContentAllowsScrolling,
			}
			
			/// <summary>
			/// Returns UI label text only. The bag is keyed by ScrollIndicatorsStyle, never by this
			/// label.
			/// </summary>
			public static string ScrollIndicatorsStyle_DisplayName
			{
				get { return "Scroll Indicators Style"; }
			}
			
			public static string GetScrollIndicatorsStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ScrollIndicatorsStyle);
			}
			
			public static void SetScrollIndicatorsStyle(IPropertyBag properties, string value)
			{
				// Only "dark", "default" or "light" belong to ScrollIndicatorsStyle_Values.
				Properties.ValueInConstants<string>(value, typeof(ScrollIndicatorsStyle_Values));
				properties.SetPropertyValue(ScrollIndicatorsStyle, value);
			}
			
			public static class ScrollIndicatorsStyle_Values
			{
				public const string Dark = "dark";
				public const string Default = "default";
				public const string Light = "light";
			}
			
			public enum ScrollIndicatorsStyle_Enum
			{
				[EnumerationValue("dark")]
				Dark,
				[EnumerationValue("default")]
				Default,
				[EnumerationValue("light")]
				Light,
			}
			
			public static string ScrollIndicatorsVisibility_DisplayName
			{
				get { return "Scroll Indicators Visibility"; }
			}
			
			public static string GetScrollIndicatorsVisibility(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ScrollIndicatorsVisibility);
			}
			
			public static void SetScrollIndicatorsVisibility(IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(ScrollIndicatorsVisibility_Values));
				properties.SetPropertyValue(ScrollIndicatorsVisibility, value);
			}
			
			/// <summary>
			/// "default" appears here, in ScrollBouncing_Values and in
			/// ScrollIndicatorsStyle_Values. The string is the same, but its meaning depends on
			/// which key it is stored under.
			/// </summary>
			public static class ScrollIndicatorsVisibility_Values
			{
				public const string Both = "both";
				public const string PlatformDefault = "default";
				public const string Horizontal = "horizontal";
				public const string None = "none";
				public const string Vertical = "vertical";
			}
			
			public enum ScrollIndicatorsVisibility_Enum
			{
				[EnumerationValue("both")]
				Both,
				[EnumerationValue("default")]
				PlatformDefault,
				[EnumerationValue("horizontal")]
				Horizontal,
				[EnumerationValue("none")]
				None,
				[EnumerationValue("vertical")]
				Vertical,
			}
			
			public static string StartDraggingClass_DisplayName
			{
				get { return "Start Dragging Class"; }
			}
			
			/// <summary>
			/// Reference-typed settings such as this list skip ValueInConstants, so the setter
			/// stores whatever list it is given.
			/// </summary>
			public static ThemeClassReferenceList GetStartDraggingClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ThemeClassReferenceList>(StartDraggingClass);
			}
			
			public static void SetStartDraggingClass(IPropertyBag properties, ThemeClassReferenceList value)
			{
				properties.SetPropertyValue(StartDraggingClass, value);
			}
			
			public static string Animated_DisplayName
			{
				get { return "Animated"; }
			}
			
			/// <summary>
			/// The value is read back as a bool, so it must have been written as a bool under the
			/// Animated key.
			/// </summary>
			public static bool GetAnimated(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Animated);
			}
			
			public static void SetAnimated(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Animated, value);
			}
			
			public static string EvenRowClass_DisplayName
			{
				get { return "Even Row Class"; }
			}
			
			/// <summary>
			/// Even and odd rows use separate keys, each holding its own
			/// GridRowThemeClassReference. Setting one leaves the other unchanged.
			/// </summary>
			public static GridRowThemeClassReference GetEvenRowClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<GridRowThemeClassReference>(EvenRowClass);
			}
			
			public static void SetEvenRowClass(IPropertyBag properties, GridRowThemeClassReference value)
			{
				properties.SetPropertyValue(EvenRowClass, value);
			}
			
			public static string OddRowClass_DisplayName
			{
				get { return "Odd Row Class"; }
			}
			
			public static GridRowThemeClassReference GetOddRowClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<GridRowThemeClassReference>(OddRowClass);
			}
			
			public static void SetOddRowClass(IPropertyBag properties, GridRowThemeClassReference value)
			{
				properties.SetPropertyValue(OddRowClass, value);
			}
			
			public static string GroupSeparator_DisplayName
			{
				get { return "Group Separator"; }
			}
			
			/// <summary>
			/// The group separator and the horizontal line separator below use different reference
			/// types and keys, so each can be set on its own.
			/// </summary>
			public static GroupSeparatorThemeClassReference GetGroupSeparator(IPropertyBag properties)
			{
				return properties.GetPropertyValue<GroupSeparatorThemeClassReference>(GroupSeparator);
			}
			
			public static void SetGroupSeparator(IPropertyBag properties, GroupSeparatorThemeClassReference value)
			{
				properties.SetPropertyValue(GroupSeparator, value);
			}
			
			public static string HorizontalLineSeparator_DisplayName
			{
				get { return "Horizontal Line Separator"; }
			}
			
			public static HorizontalLineThemeClassReference GetHorizontalLineSeparator(IPropertyBag properties)
			{
				return properties.GetPropertyValue<HorizontalLineThemeClassReference>(HorizontalLineSeparator);
			}
			
			public static void SetHorizontalLineSeparator(IPropertyBag properties, HorizontalLineThemeClassReference value)
			{
				properties.SetPropertyValue(HorizontalLineSeparator, value);
			}
			
			public static string CanRename_DisplayName
			{
				get { return "CanRename"; }
			}
			
			public static bool GetCanRename(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(CanRename);
			}
			
			public static void SetCanRename(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(CanRename, value);
			}
			
			public static string Description_DisplayName
			{
				get { return "Description"; }
			}
			
			public static string GetDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}
			
			/// <summary>
			/// Description and Name are passed to the bag unchecked. Any string the caller supplies
			/// is stored as is.
			/// </summary>
			public static void SetDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Description, value);
			}
			
			public static string Name_DisplayName
			{
				get { return "Name"; }
			}
			
			public static string GetName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}
			
			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}
			
			public static string Transformation_DisplayName
			{
				get { return "Transformation"; }
			}
			
			/// <summary>
			/// The transformation is held as a ThemeTransformationReference and stored without
			/// validation, like the other reference-typed settings.
			/// </summary>
			public static ThemeTransformationReference GetTransformation(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ThemeTransformationReference>(Transformation);
			}
			
			public static void SetTransformation(IPropertyBag properties, ThemeTransformationReference value)
			{
				properties.SetPropertyValue(Transformation, value);
			}
			
		}
	}
}
