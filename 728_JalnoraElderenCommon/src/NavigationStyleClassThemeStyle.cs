/*
 * Gives named, typed access to the settings of a navigation-style theme class, all held in an
 * IPropertyBag that the caller passes in. Each setting has a display-name property that returns a
 * fixed label, a static getter that reads the bag under a key constant, and a setter that writes
 * under the same key. The class keeps no state of its own, so any two calls with the same bag see
 * the same values. The Mode enumeration ties each of its members to a string identifier through an
 * EnumerationValue attribute.
 */
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class NavigationStyleClassThemeStyle
		{
			public static string TopTargetClass_DisplayName
			{
				get { return "Top Target Class"; }
			}

			/// <summary>
			/// Reads with CallTargetThemeClassReference as the type argument, the same type that
			/// SetTopTargetClass accepts, so both sides of this key use one type.
			/// </summary>
			public static CallTargetThemeClassReference GetTopTargetClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<CallTargetThemeClassReference>(TopTargetClass);
			}

			public static void SetTopTargetClass(IPropertyBag properties, CallTargetThemeClassReference value)
			{
				properties.SetPropertyValue(TopTargetClass, value);
			}

			public static string TopTargetHeight_DisplayName
			{
				get { return "Top Target Height"; }
			}

			/// <summary>
			/// Heights are kept as text, not numbers, so the bag holds whatever string the caller
			/// sets; nothing here parses the value or checks its range.
			/// </summary>
			public static string GetTopTargetHeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TopTargetHeight);
			}

			public static void SetTopTargetHeight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TopTargetHeight, value);
			}

			public static string TopTargetCollapsedHeight_DisplayName
			{
				get { return "Top Target Collapsed Height"; }
			}

			public static string GetTopTargetCollapsedHeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TopTargetCollapsedHeight);
			}

			public static void SetTopTargetCollapsedHeight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TopTargetCollapsedHeight, value);
			}

			/// <summary>
			/// Writes the collapsed right-target width under RightTargetCollapsedWidth as plain
			/// text, like the top-target heights above, with no check on the value.
			/// </summary>
			public static void SetRightTargetCollapsedWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(RightTargetCollapsedWidth, value);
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

			public static void SetDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Description, value);
			}

			public static string ExternalClass_DisplayName
			{
				get { return "External class"; }
			}

			/// <summary>
			/// Although its label reads like a class name, this setting is a bool flag and is read
			/// with bool as the type argument.
			/// </summary>
			public static bool GetExternalClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ExternalClass);
			}

			public static void SetExternalClass(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ExternalClass, value);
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

			/// <summary>
			/// Each member names its Mode_Values string through the EnumerationValue attribute; for
			/// example, Slide pairs with "idNavStyleModeSlide".
			/// </summary>
			public enum Mode_Enum
			{
				[EnumerationValue(Mode_Values.Custom)]
				Custom,
				[EnumerationValue(Mode_Values.Slide)]
				Slide,
				[EnumerationValue(Mode_Values.Static)]
				Static
			}
			/// <summary>
			/// Holds the three mode identifiers as const strings, because attribute arguments such
			/// as those on Mode_Enum must be compile-time constants.
			/// </summary>
			public static class Mode_Values
			{
				public const string Custom = "idNavStyleModeCustom";
				public const string Slide = "idNavStyleModeSlide";
				public const string Static = "idNavStyleModeStatic";
			}
		}
	}
}
