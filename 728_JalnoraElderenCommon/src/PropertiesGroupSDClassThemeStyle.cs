/*
 * Static accessors that read and write a group element's theme-style settings through an
 * IPropertyBag. Each setting is stored under a string key constant such as BackgroundColor, and
 * the class itself keeps no state. For each setting there is a fixed display-name property, a
 * getter that calls GetPropertyValue with the setting's type, and a setter that calls
 * SetPropertyValue. Settings limited to a fixed set of values also get an enum, whose members
 * carry EnumerationValue attributes, and a _Values class of string constants. Their setters pass
 * the value and that class to ValueInConstants before writing, and the bag always holds the
 * string, never the enum member.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class GroupSDClassThemeStyle
		{
			/// <summary>
			/// Lists the allowed image fill modes. Each member's EnumerationValue attribute links
			/// it to the text that is actually stored, and that text can differ from the member
			/// name: ScaleToFill maps to "stretch", while Tile maps to "tile".
			/// </summary>
			public enum BackgroundImageFillMode_Enum
			{
				[Jalnora.Common.EnumerationValue(BackgroundImageFillMode_Values.ScaleToFill)]
				ScaleToFill,
				[Jalnora.Common.EnumerationValue(BackgroundImageFillMode_Values.Tile)]
				Tile,
			}
			public static partial class BackgroundImageFillMode_Values
			{
				/// <summary>
				/// Holds the strings the fill-mode setter works with. A constant added here without
				/// a matching member in BackgroundImageFillMode_Enum has no enum member to express
				/// it.
				/// </summary>
				public const string
					ScaleToFill = "stretch",
					Tile = "tile";
			}

			/// <summary>
			/// Writes the ColorType2 under the BackgroundColor key. Unlike the setters for
			/// enumerated settings, it makes no ValueInConstants call.
			/// </summary>
			public static void SetBackgroundColor(IPropertyBag properties, ColorType2 value)
			{
					properties.SetPropertyValue(BackgroundColor, value);
			}

			/// <summary>
			/// Display names are fixed English literals returned on every call. Nothing in this
			/// class localizes them.
			/// </summary>
			public static string BackgroundImage_DisplayName
			{
				get { return "Background Image" ; }
			}
			/// <summary>
			/// Reads with the type argument LocalizableImageReference, which is the same type
			/// SetBackgroundImage writes. Getter and setter therefore use one type for this key.
			/// </summary>
			public static LocalizableImageReference GetBackgroundImage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<LocalizableImageReference>(BackgroundImage);
			}

			public static void SetBackgroundImage(IPropertyBag properties, LocalizableImageReference value)
			{
					properties.SetPropertyValue(BackgroundImage, value);
			}

			/// <summary>
			/// Returns the identifier-style text "BackgroundImageFillMode" rather than the spaced
			/// words most other settings here use.
			/// </summary>
			public static string BackgroundImageFillMode_DisplayName
			{
				get { return "BackgroundImageFillMode" ; }
			}
			/// <summary>
			/// Returns the stored string, for example "stretch", not a BackgroundImageFillMode_Enum
			/// member. A caller that needs the enum must match the string against
			/// BackgroundImageFillMode_Values.
			/// </summary>
			public static string GetBackgroundImageFillMode(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BackgroundImageFillMode);
			}

			public static void SetBackgroundImageFillMode(IPropertyBag properties, string value)
			{
			// ValueInConstants runs before the write. If it throws, SetPropertyValue is never
			// reached and the bag keeps its previous value.
			ValueInConstants<string>(value, typeof(BackgroundImageFillMode_Values));
					properties.SetPropertyValue(BackgroundImageFillMode, value);
			}

			public static string Elevation_DisplayName
			{
				get { return "Elevation" ; }
			}
			/// <summary>
			/// Elevation is a plain string. Neither accessor limits what it may contain.
			/// </summary>
			public static string GetElevation(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Elevation);
			}

			public static void SetElevation(IPropertyBag properties, string value)
			{
					properties.SetPropertyValue(Elevation, value);
			}

			public static string HighlightedBackgroundColor_DisplayName
			{
				get { return "Highlighted Background Color" ; }
			}
			public static ColorType2 GetHighlightedBackgroundColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(HighlightedBackgroundColor);
			}

			public static void SetHighlightedBackgroundColor(IPropertyBag properties, ColorType2 value)
			{
					properties.SetPropertyValue(HighlightedBackgroundColor, value);
			}

			public static string ResponsiveRuleId_DisplayName
			{
				// Returns the ResponsiveRuleId key constant itself rather than a literal, so
				// changing that constant's text also changes the displayed name.
				get { return ResponsiveRuleId ; }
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
			/// The four corner radii, BorderRadius and SdBordersRadius each use their own key.
			/// Setting one of them here leaves the others unchanged.
			/// </summary>
			public static string BottomLeftRadius_DisplayName
			{
				get { return "Bottom Left Radius" ; }
			}
			public static string GetBottomLeftRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BottomLeftRadius);
			}

			public static void SetBottomLeftRadius(IPropertyBag properties, string value)
			{
					properties.SetPropertyValue(BottomLeftRadius, value);
			}

			public static string BottomRightRadius_DisplayName
			{
				get { return "Bottom Right Radius" ; }
			}
			public static string GetBottomRightRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BottomRightRadius);
			}

			public static void SetBottomRightRadius(IPropertyBag properties, string value)
			{
					properties.SetPropertyValue(BottomRightRadius, value);
			}

			/// <summary>
			/// Border color uses ColorType2, the same type as the background and highlighted
			/// background colors.
			/// </summary>
			public static string BorderColor_DisplayName
			{
				get { return "Border Color" ; }
			}
			public static ColorType2 GetBorderColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(BorderColor);
			}

			public static void SetBorderColor(IPropertyBag properties, ColorType2 value)
			{
					properties.SetPropertyValue(BorderColor, value);
			}

			public static string BorderRadius_DisplayName
			{
				get { return "Border Radius" ; }
			}
			public static string GetBorderRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderRadius);
			}

			public static void SetBorderRadius(IPropertyBag properties, string value)
			{
					properties.SetPropertyValue(BorderRadius, value);
			}

			/// <summary>
			/// Enumerates the six allowed border styles. Each member is tied through its attribute
			/// to a BorderStyle_Values constant of the same name, for example Dashed to "dashed"
			/// and Solid to "solid".
			/// </summary>
			public enum BorderStyle_Enum
			{
				[Jalnora.Common.EnumerationValue(BorderStyle_Values.Null)]
				Null,
				[Jalnora.Common.EnumerationValue(BorderStyle_Values.Dashed)]
				Dashed,
				[Jalnora.Common.EnumerationValue(BorderStyle_Values.Dotted)]
				Dotted,
				[Jalnora.Common.EnumerationValue(BorderStyle_Values.Double)]
				Double,
				[Jalnora.Common.EnumerationValue(BorderStyle_Values.None)]
				None,
				[Jalnora.Common.EnumerationValue(BorderStyle_Values.Solid)]
				Solid,
			}
			public static partial class BorderStyle_Values
			{
				/// <summary>
				/// These are the strings SetBorderStyle passes to ValueInConstants through
				/// typeof(BorderStyle_Values). The enum above names each constant in its
				/// attributes.
				/// </summary>
				public const string
					Null = "",
					Dashed = "dashed",
					Dotted = "dotted",
					Double = "double",
					None = "none",
					Solid = "solid";
			}

			public static string BorderStyle_DisplayName
			{
				get { return "Border Style" ; }
			}
			public static string GetBorderStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderStyle);
			}

			public static void SetBorderStyle(IPropertyBag properties, string value)
			{
			// The value is passed to ValueInConstants before the write, so a rejection that throws
			// leaves the stored border style untouched.
			ValueInConstants<string>(value, typeof(BorderStyle_Values));
					properties.SetPropertyValue(BorderStyle, value);
			}

			public static string TopLeftRadius_DisplayName
			{
				get { return "Top Left Radius" ; }
			}
			public static string GetTopLeftRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TopLeftRadius);
			}

			public static void SetTopLeftRadius(IPropertyBag properties, string value)
			{
					properties.SetPropertyValue(TopLeftRadius, value);
			}

			public static string TopRightRadius_DisplayName
			{
				get { return "Top Right Radius" ; }
			}
			public static string GetTopRightRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TopRightRadius);
			}

			public static void SetTopRightRadius(IPropertyBag properties, string value)
			{
					properties.SetPropertyValue(TopRightRadius, value);
			}

			public static string BorderWidth_DisplayName
			{
				get { return "Border Width" ; }
			}
			/// <summary>
			/// Border width is stored as a string, so any unit or format is kept exactly as given.
			/// </summary>
			public static string GetBorderWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderWidth);
			}

			public static void SetBorderWidth(IPropertyBag properties, string value)
			{
					properties.SetPropertyValue(BorderWidth, value);
			}

			/// <summary>
			/// Shows the same "Border Radius" label as BorderRadius_DisplayName, even though the
			/// two settings use different keys and different types.
			/// </summary>
			public static string SdBordersRadius_DisplayName
			{
				get { return "Border Radius" ; }
			}
			/// <summary>
			/// Reads the composite SDMultipleBRadiusType stored under SdBordersRadius. This is
			/// separate from the string-valued BorderRadius key.
			/// </summary>
			public static SDMultipleBRadiusType GetSdBordersRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<SDMultipleBRadiusType>(SdBordersRadius);
			}

			public static void SetSdBordersRadius(IPropertyBag properties, SDMultipleBRadiusType value)
			{
					properties.SetPropertyValue(SdBordersRadius, value);
			}

			public static string HighlightedBackgroundImage_DisplayName
			{
				get { return "Highlighted Background Image" ; }
			}
			public static LocalizableImageReference GetHighlightedBackgroundImage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<LocalizableImageReference>(HighlightedBackgroundImage);
			}

			public static void SetHighlightedBackgroundImage(IPropertyBag properties, LocalizableImageReference value)
			{
					properties.SetPropertyValue(HighlightedBackgroundImage, value);
			}

			public static string Margin_DisplayName
			{
				get { return "Margin" ; }
			}
			/// <summary>
			/// Margin is a composite SDMultipleMarginType under its own key. The four string keys
			/// MarginBottom, MarginLeft, MarginRight and MarginTop are read and written
			/// independently, and nothing here keeps them in step with it.
			/// </summary>
			public static SDMultipleMarginType GetMargin(IPropertyBag properties)
			{
				return properties.GetPropertyValue<SDMultipleMarginType>(Margin);
			}

			public static void SetMargin(IPropertyBag properties, SDMultipleMarginType value)
			{
					properties.SetPropertyValue(Margin, value);
			}

			public static string MarginBottom_DisplayName
			{
				get { return "Margin Bottom" ; }
			}
			public static string GetMarginBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginBottom);
			}

			public static void SetMarginBottom(IPropertyBag properties, string value)
			{
					properties.SetPropertyValue(MarginBottom, value);
			}

			public static string MarginLeft_DisplayName
			{
				get { return "Margin Left" ; }
			}
			public static string GetMarginLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginLeft);
			}

			public static void SetMarginLeft(IPropertyBag properties, string value)
			{
					properties.SetPropertyValue(MarginLeft, value);
			}

			public static string MarginRight_DisplayName
			{
				get { return "Margin Right" ; }
			}
			public static string GetMarginRight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginRight);
			}

			public static void SetMarginRight(IPropertyBag properties, string value)
			{
					properties.SetPropertyValue(MarginRight, value);
			}

			public static string MarginTop_DisplayName
			{
				get { return "Margin Top" ; }
			}
			public static string GetMarginTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginTop);
			}

			public static void SetMarginTop(IPropertyBag properties, string value)
			{
					properties.SetPropertyValue(MarginTop, value);
			}

			public static string Padding_DisplayName
			{
				get { return "Padding" ; }
			}
			/// <summary>
			/// Padding follows the same pattern as Margin: one composite SDMultiplePaddingType key
			/// plus four separate string keys for the sides.
			/// </summary>
			public static SDMultiplePaddingType GetPadding(IPropertyBag properties)
			{
				return properties.GetPropertyValue<SDMultiplePaddingType>(Padding);
			}

			public static void SetPadding(IPropertyBag properties, SDMultiplePaddingType value)
			{
					properties.SetPropertyValue(Padding, value);
			}

			public static string PaddingBottom_DisplayName
			{
				get { return "Padding Bottom" ; }
			}
			public static string GetPaddingBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingBottom);
			}

			public static void SetPaddingBottom(IPropertyBag properties, string value)
			{
					properties.SetPropertyValue(PaddingBottom, value);
			}

			public static string PaddingLeft_DisplayName
			{
				get { return "Padding Left" ; }
			}
			public static string GetPaddingLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingLeft);
			}

			public static void SetPaddingLeft(IPropertyBag properties, string value)
			{
					properties.SetPropertyValue(PaddingLeft, value);
			}

			public static string PaddingRight_DisplayName
			{
				get { return "Padding Right" ; }
			}
			public static string GetPaddingRight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingRight);
			}

			public static void SetPaddingRight(IPropertyBag properties, string value)
			{
					properties.SetPropertyValue(PaddingRight, value);
			}

			public static string PaddingTop_DisplayName
			{
				get { return "Padding Top" ; }
			}
			public static string GetPaddingTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingTop);
			}

			public static void SetPaddingTop(IPropertyBag properties, string value)
			{
					properties.SetPropertyValue(PaddingTop, value);
			}

			public static string AcceptDrag_DisplayName
			{
				get { return "Accept Drag" ; }
			}
			/// <summary>
			/// Reads a ThemeClassReferenceList. AcceptDrag, DragOver, NoAcceptDrag and
			/// StartDraggingClass all share this type but use separate keys.
			/// </summary>
			public static ThemeClassReferenceList GetAcceptDrag(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ThemeClassReferenceList>(AcceptDrag);
			}

			public static void SetAcceptDrag(IPropertyBag properties, ThemeClassReferenceList value)
			{
					properties.SetPropertyValue(AcceptDrag, value);
			}

			public static string DragOver_DisplayName
			{
				get { return "DragOver" ; }
			}
			public static ThemeClassReferenceList GetDragOver(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ThemeClassReferenceList>(DragOver);
			}

			public static void SetDragOver(IPropertyBag properties, ThemeClassReferenceList value)
			{
					properties.SetPropertyValue(DragOver, value);
			}

			public static string MaxHorizontalOffset_DisplayName
			{
				get { return "Max Horizontal Offset" ; }
			}
			public static int GetMaxHorizontalOffset(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(MaxHorizontalOffset);
			}

			/// <summary>
			/// The int is stored as given. There is no range check here, so zero or negative
			/// offsets are written unchanged.
			/// </summary>
			public static void SetMaxHorizontalOffset(IPropertyBag properties, int value)
			{
					properties.SetPropertyValue(MaxHorizontalOffset, value);
			}

			public static string MaxVerticalOffset_DisplayName
			{
				get { return "Max Vertical Offset" ; }
			}
			public static int GetMaxVerticalOffset(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(MaxVerticalOffset);
			}

			public static void SetMaxVerticalOffset(IPropertyBag properties, int value)
			{
					properties.SetPropertyValue(MaxVerticalOffset, value);
			}

			public static string NoAcceptDrag_DisplayName
			{
				get { return "No Accept Drag" ; }
			}
			public static ThemeClassReferenceList GetNoAcceptDrag(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ThemeClassReferenceList>(NoAcceptDrag);
			}

			public static void SetNoAcceptDrag(IPropertyBag properties, ThemeClassReferenceList value)
			{
					properties.SetPropertyValue(NoAcceptDrag, value);
			}

			/// <summary>
			/// Lists the allowed scroll-bouncing modes. PlatformDefault maps to "default" rather
			/// than to its own name, and multi-word members use underscores, for example
			/// AlwaysHorizontally maps to "always_horizontally".
			/// </summary>
			public enum ScrollBouncing_Enum
			{
				[Jalnora.Common.EnumerationValue(ScrollBouncing_Values.Always)]
				Always,
				[Jalnora.Common.EnumerationValue(ScrollBouncing_Values.AlwaysHorizontally)]
				AlwaysHorizontally,
				[Jalnora.Common.EnumerationValue(ScrollBouncing_Values.AlwaysVertically)]
				AlwaysVertically,
				[Jalnora.Common.EnumerationValue(ScrollBouncing_Values.PlatformDefault)]
				PlatformDefault,
				[Jalnora.Common.EnumerationValue(ScrollBouncing_Values.Never)]
				Never,
				[Jalnora.Common.EnumerationValue(ScrollBouncing_Values.WhenContentAllowsScrolling)]
				WhenContentAllowsScrolling,
			}
			public static partial class ScrollBouncing_Values
			{
				public const string
					Always = "always",
					AlwaysHorizontally = "always_horizontally",
					AlwaysVertically = "always_vertically",
					PlatformDefault = "default",
					Never = "never",
					WhenContentAllowsScrolling = "when_content_allows_scrolling";
			}

			public static string ScrollBouncing_DisplayName
			{
				get { return "Scroll Bouncing" ; }
			}
			public static string GetScrollBouncing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ScrollBouncing);
			}

			public static void SetScrollBouncing(IPropertyBag properties, string value)
			{
			// The value must be one of the stored strings, not an enum member name. For example,
			// "default" is the text for PlatformDefault; the member name itself is not one of the
			// constants.
			ValueInConstants<string>(value, typeof(ScrollBouncing_Values));
					properties.SetPropertyValue(ScrollBouncing, value);
			}

			/// <summary>
			/// Lists the three allowed indicator styles, each tied by its attribute to a lowercase
			/// string, for example Dark to "dark".
			/// </summary>
			public enum ScrollIndicatorsStyle_Enum
			{
				[Jalnora.Common.EnumerationValue(ScrollIndicatorsStyle_Values.Dark)]
				Dark,
				[Jalnora.Common.EnumerationValue(ScrollIndicatorsStyle_Values.Default)]
				Default,
				[Jalnora.Common.EnumerationValue(ScrollIndicatorsStyle_Values.Light)]
				Light,
			}
			public static partial class ScrollIndicatorsStyle_Values
			{
				/// <summary>
				/// "default" also appears in ScrollBouncing_Values and
				/// ScrollIndicatorsVisibility_Values. Each setter passes only its own _Values class
				/// to ValueInConstants.
				/// </summary>
				public const string
					Dark = "dark",
					Default = "default",
					Light = "light";
			}

			public static string ScrollIndicatorsStyle_DisplayName
			{
				get { return "Scroll Indicators Style" ; }
			}
			public static string GetScrollIndicatorsStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ScrollIndicatorsStyle);
			}

			public static void SetScrollIndicatorsStyle(IPropertyBag properties, string value)
			{
			ValueInConstants<string>(value, typeof(ScrollIndicatorsStyle_Values));
					properties.SetPropertyValue(ScrollIndicatorsStyle, value);
			}

			/// <summary>
			/// Lists the allowed indicator visibilities. PlatformDefault maps to "default", and the
			/// other members map to their lowercase names, for example Both to "both".
			/// </summary>
			public enum ScrollIndicatorsVisibility_Enum
			{
				[Jalnora.Common.EnumerationValue(ScrollIndicatorsVisibility_Values.Both)]
				Both,
				[Jalnora.Common.EnumerationValue(ScrollIndicatorsVisibility_Values.PlatformDefault)]
				PlatformDefault,
				[Jalnora.Common.EnumerationValue(ScrollIndicatorsVisibility_Values.Horizontal)]
				Horizontal,
				[Jalnora.Common.EnumerationValue(ScrollIndicatorsVisibility_Values.None)]
				None,
				[Jalnora.Common.EnumerationValue(ScrollIndicatorsVisibility_Values.Vertical)]
				Vertical,
			}
			public static partial class ScrollIndicatorsVisibility_Values
			{
				public const string
					Both = "both",
					PlatformDefault = "default",
					Horizontal = "horizontal",
					None = "none",
					Vertical = "vertical";
			}

			public static string ScrollIndicatorsVisibility_DisplayName
			{
				get { return "Scroll Indicators Visibility" ; }
			}
			public static string GetScrollIndicatorsVisibility(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ScrollIndicatorsVisibility);
			}

			public static void SetScrollIndicatorsVisibility(IPropertyBag properties, string value)
			{
			// Checks the value against ScrollIndicatorsVisibility_Values before writing, in the
			// same order as the other enumerated setters.
			ValueInConstants<string>(value, typeof(ScrollIndicatorsVisibility_Values));
					properties.SetPropertyValue(ScrollIndicatorsVisibility, value);
			}

			public static string StartDraggingClass_DisplayName
			{
				get { return "Start Dragging Class" ; }
			}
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
				get { return "Animated" ; }
			}
			/// <summary>
			/// Reads the Animated flag as a bool through the generic getter.
			/// </summary>
			public static bool GetAnimated(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Animated);
			}

			public static void SetAnimated(IPropertyBag properties, bool value)
			{
					properties.SetPropertyValue(Animated, value);
			}

			public static string CaptionClass_DisplayName
			{
				get { return "Caption Class" ; }
			}
			/// <summary>
			/// Caption styling is held as a TextBlockThemeClassReference, a reference to a
			/// text-block class rather than inline text settings.
			/// </summary>
			public static TextBlockThemeClassReference GetCaptionClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<TextBlockThemeClassReference>(CaptionClass);
			}

			public static void SetCaptionClass(IPropertyBag properties, TextBlockThemeClassReference value)
			{
					properties.SetPropertyValue(CaptionClass, value);
			}

			public static string GroupSeparator_DisplayName
			{
				get { return "Group Separator" ; }
			}
			/// <summary>
			/// The separator is stored as a GroupSeparatorThemeClassReference under the
			/// GroupSeparator key.
			/// </summary>
			public static GroupSeparatorThemeClassReference GetGroupSeparator(IPropertyBag properties)
			{
				return properties.GetPropertyValue<GroupSeparatorThemeClassReference>(GroupSeparator);
			}

			public static void SetGroupSeparator(IPropertyBag properties, GroupSeparatorThemeClassReference value)
			{
					properties.SetPropertyValue(GroupSeparator, value);
			}

			/// <summary>
			/// Like BackgroundImageFillMode, this display name is written as one unspaced word.
			/// </summary>
			public static string CanRename_DisplayName
			{
				get { return "CanRename" ; }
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
				get { return "Description" ; }
			}
			public static string GetDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}

			public static void SetDescription(IPropertyBag properties, string value)
			{
					properties.SetPropertyValue(Description, value);
			}

			public static string Name_DisplayName
			{
				get { return "Name" ; }
			}
			/// <summary>
			/// Reads the style's name as a plain string. Nothing here checks it for uniqueness or
			/// emptiness.
			/// </summary>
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
				get { return "Transformation" ; }
			}
			/// <summary>
			/// Reads the ThemeTransformationReference stored under the Transformation key.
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
