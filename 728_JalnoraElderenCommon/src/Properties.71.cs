/*
 * Gives typed, named access to theme-style settings kept in an IPropertyBag for two grid style
 * classes, a grid row style and a grid style. For each setting there is a string key constant, a
 * display-name property, and a static getter and setter. The getter and setter pass the key
 * straight to the bag's GetPropertyValue and SetPropertyValue. Neither class holds any state of
 * its own: every value lives in the bag the caller passes in, so calls need no set order.
 * Enumerated settings are stored as plain strings, and two grid-style setters check the string
 * against the allowed constants before writing it.
 */
using Jalnora.Common.Properties;
using System;

using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Common;

namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
		public static partial class GridRowSDClassThemeStyle
		{
			#region GridRowSDClassThemeStyle.Property_Constants
		
			/// <summary>
			/// Each member's EnumerationValueAttribute holds the text stored in the bag. That text
			/// differs from the member name: ScaleToFill maps to "stretch". So Enum.ToString would
			/// give "ScaleToFill", which does not match a stored value.
			/// </summary>
			public enum BackgroundImageFillMode_Enum
			{
				[EnumerationValueAttribute("stretch")]
				ScaleToFill,
				[EnumerationValueAttribute("tile")]
				Tile,
			}

			/// <summary>
			/// Static type for the possible values determined by BackgroundImageFillMode_Enum, to be used 
			/// for default values and attributes for example.  
			/// </summary>
			public static class BackgroundImageFillMode_Values
			{
				/// <summary>
				/// These constants repeat the attribute texts of the enum above, so a new fill mode
				/// must be added in both places. Because they are compile-time constants, they can
				/// be used in attribute arguments and in switch case labels.
				/// </summary>
				public const string ScaleToFill = "stretch";
				public const string Tile = "tile";
			}
		
			/// <summary>
			/// Null is declared first with no explicit value, so its underlying value is 0. That is
			/// the value an uninitialised field of this enum type holds by default.
			/// </summary>
			public enum BorderStyle_Enum
			{
				[EnumerationValueAttribute("")]
				Null,
				[EnumerationValueAttribute("dashed")]
				Dashed,
				[EnumerationValueAttribute("dotted")]
				Dotted,
				[EnumerationValueAttribute("double")]
				Double,
				[EnumerationValueAttribute("none")]
				None,
				[EnumerationValueAttribute("solid")]
				Solid,
			}

			/// <summary>
			/// Static type for the possible values determined by BorderStyle_Enum, to be used 
			/// for default values and attributes for example.  
			/// </summary>
			public static class BorderStyle_Values
			{
				/// <summary>
				/// Pairs with the Null member's attribute text. Each constant here matches one enum
				/// member, giving six of each.
				/// </summary>
				public const string Null = "";
				public const string Dashed = "dashed";
				public const string Dotted = "dotted";
				public const string Double = "double";
				public const string None = "none";
				public const string Solid = "solid";
			}

			/// <summary>
			/// Looks up the composite radius under SdBordersRadius. That simple name resolves to
			/// this class's own constant before any enclosing scope, not to GridSDClassThemeStyle's
			/// member of the same name. The value is read as SDMultipleBRadiusType, the same type
			/// the setter below writes.
			/// </summary>
			public static SDMultipleBRadiusType GetSdBordersRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<SDMultipleBRadiusType>(SdBordersRadius);
			}
			/// <summary>
			/// Writes the value with no check, as do all setters in this class. Only two setters in
			/// GridSDClassThemeStyle call ValueInConstants first.
			/// </summary>
			public static void SetSdBordersRadius(IPropertyBag properties, SDMultipleBRadiusType value)
			{
				properties.SetPropertyValue(SdBordersRadius, value);
			}
			/// <summary>
			/// Display names are fixed label text, kept apart from the key strings. Changing a
			/// label does not change which bag entry the getter and setter use.
			/// </summary>
			public static string HighlightedBackgroundImage_DisplayName
			{
				get
				{
					return "Highlighted Background Image";
				}
			}
			/// <summary>
			/// The highlighted image has its own key, so reading it never falls back to the plain
			/// background image as far as this code goes.
			/// </summary>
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
				get
				{
					return "Margin";
				}
			}
			/// <summary>
			/// The composite margin and the four side margins below use separate keys. Setting
			/// Margin here does not update MarginTop and the other sides, and the reverse is also
			/// true.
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
				get
				{
					return "Margin Bottom";
				}
			}
			/// <summary>
			/// The side value is kept as a string and returned as stored. No parsing, unit handling
			/// or range check happens in this accessor.
			/// </summary>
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
				get
				{
					return "Margin Left";
				}
			}
			/// <summary>
			/// Same pattern as MarginBottom, using the left-side key.
			/// </summary>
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
				get
				{
					return "Margin Right";
				}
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
				get
				{
					return "Margin Top";
				}
			}
			public static string GetMarginTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginTop);
			}
			public static void SetMarginTop(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginTop, value);
			}
			/// <summary>
			/// The padding label, paired with the composite padding accessors below.
			/// </summary>
			public static string Padding_DisplayName
			{
				get
				{
					return "Padding";
				}
			}
			/// <summary>
			/// Like margin, composite padding is stored under its own key and read as
			/// SDMultiplePaddingType. The four side paddings that follow are separate string
			/// entries.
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
				get
				{
					return "Padding Bottom";
				}
			}
			/// <summary>
			/// The side paddings follow the side-margin pattern: strings returned as stored, with
			/// no check on format or units.
			/// </summary>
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
				get
				{
					return "Padding Left";
				}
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
				get
				{
					return "Padding Right";
				}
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
				get
				{
					return "Padding Top";
				}
			}
			public static string GetPaddingTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingTop);
			}
			public static void SetPaddingTop(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PaddingTop, value);
			}
			/// <summary>
			/// Drag-related labels head accessors whose values are ThemeClassReferenceList, not
			/// single references.
			/// </summary>
			public static string AcceptDrag_DisplayName
			{
				get
				{
					return "Accept Drag";
				}
			}
			/// <summary>
			/// Reads the list stored under the AcceptDrag key. What comes back for an absent key is
			/// up to the bag's GetPropertyValue.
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
				get
				{
					// This label has no space, unlike most labels here, so UI text built from
					// these names shows "DragOver" as written.
					return "DragOver";
				}
			}
			public static ThemeClassReferenceList GetDragOver(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ThemeClassReferenceList>(DragOver);
			}
			public static void SetDragOver(IPropertyBag properties, ThemeClassReferenceList value)
			{
				properties.SetPropertyValue(DragOver, value);
			}
			public static string NoAcceptDrag_DisplayName
			{
				get
				{
					return "No Accept Drag";
				}
			}
			public static ThemeClassReferenceList GetNoAcceptDrag(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ThemeClassReferenceList>(NoAcceptDrag);
			}
			public static void SetNoAcceptDrag(IPropertyBag properties, ThemeClassReferenceList value)
			{
				properties.SetPropertyValue(NoAcceptDrag, value);
			}
			public static string StartDraggingClass_DisplayName
			{
				get
				{
					return "Start Dragging Class";
				}
			}
			/// <summary>
			/// The class list used for the start-dragging state, stored under the
			/// StartDraggingClass key.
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
				get
				{
					return "Animated";
				}
			}
			/// <summary>
			/// Reads the flag as bool. The result for a bag without this key is decided by the bag,
			/// not by this class.
			/// </summary>
			public static bool GetAnimated(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Animated);
			}
			public static void SetAnimated(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Animated, value);
			}
			public static string CanRename_DisplayName
			{
				get
				{
					// Another label written without a space, so its UI text reads "CanRename".
					return "CanRename";
				}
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
				get
				{
					return "Description";
				}
			}
			/// <summary>
			/// The style's description as free text, with no length or content check here.
			/// </summary>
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
				get
				{
					return "Name";
				}
			}
			/// <summary>
			/// The style name is a plain string key. Nothing here checks that names are unique or
			/// non-empty.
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
				get
				{
					return "Transformation";
				}
			}
			/// <summary>
			/// Reads a single ThemeTransformationReference, not a list like the drag settings.
			/// </summary>
			public static ThemeTransformationReference GetTransformation(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ThemeTransformationReference>(Transformation);
			}
			public static void SetTransformation(IPropertyBag properties, ThemeTransformationReference value)
			{
				properties.SetPropertyValue(Transformation, value);
			}
			#endregion
		}
		
		public static partial class GridSDClassThemeStyle
		{
			#region GridSDClassThemeStyle.Property_Constants
		
			/// <summary>
			/// This enum is a separate nested type from GridRowSDClassThemeStyle's enum of the same
			/// name, despite identical members. Converting between the two needs a cast.
			/// </summary>
			public enum BackgroundImageFillMode_Enum
			{
				[EnumerationValueAttribute("stretch")]
				ScaleToFill,
				[EnumerationValueAttribute("tile")]
				Tile,
			}

			/// <summary>
			/// Static type for the possible values determined by BackgroundImageFillMode_Enum, to be used 
			/// for default values and attributes for example.  
			/// </summary>
			public static class BackgroundImageFillMode_Values
			{
				/// <summary>
				/// These strings are the allowed set that SetBackgroundImageFillMode passes to
				/// ValueInConstants, so adding a mode here widens what that setter accepts.
				/// </summary>
				public const string ScaleToFill = "stretch";
				public const string Tile = "tile";
			}
		
			/// <summary>
			/// Mirrors the row style's border enum member for member. Null again comes first and so
			/// has underlying value 0.
			/// </summary>
			public enum BorderStyle_Enum
			{
				[EnumerationValueAttribute("")]
				Null,
				[EnumerationValueAttribute("dashed")]
				Dashed,
				[EnumerationValueAttribute("dotted")]
				Dotted,
				[EnumerationValueAttribute("double")]
				Double,
				[EnumerationValueAttribute("none")]
				None,
				[EnumerationValueAttribute("solid")]
				Solid,
			}

			/// <summary>
			/// Static type for the possible values determined by BorderStyle_Enum, to be used 
			/// for default values and attributes for example.  
			/// </summary>
			public static class BorderStyle_Values
			{
				/// <summary>
				/// Part of the allowed set SetBorderStyle checks against, so removing a constant
				/// narrows the values that setter takes.
				/// </summary>
				public const string Null = "";
				public const string Dashed = "dashed";
				public const string Dotted = "dotted";
				public const string Double = "double";
				public const string None = "none";
				public const string Solid = "solid";
			}

			/// <summary>
			/// Each constant is the exact key used in the bag, and many differ from the member
			/// name: Animated uses "ThemeAnimated" and CustomProperties uses "customCssProperties".
			/// Renaming a member leaves stored data alone, but editing a string changes which entry
			/// is read and written.
			/// </summary>
			public const string AnimationDuration = "AnimationDuration";
			public const string BackgroundColor = "background_color";
			public const string BackgroundImage = "background_image";
			public const string BackgroundImageFillMode = "background_image_mode";
			public const string CustomProperties = "customCssProperties";
			public const string Elevation = "elevation";
			public const string HighlightedBackgroundColor = "highlighted_background_color";
			public const string LoadingAnimationClass = "idLoadingAnimationClass";
			public const string ResponsiveRuleId = "ResponsiveRuleId";
			/// <summary>
			/// The four corner radii, BorderRadius and SdBordersRadius are six distinct keys. Each
			/// accessor reads and writes only its own entry.
			/// </summary>
			public const string BottomLeftRadius = "sd_border_bottom_left_radius";
			public const string BottomRightRadius = "sd_border_bottom_right_radius";
			public const string BorderColor = "sd_border_color";
			public const string BorderRadius = "sd_border_radius";
			public const string BorderStyle = "sd_border_style";
			public const string TopLeftRadius = "sd_border_top_left_radius";
			public const string TopRightRadius = "sd_border_top_right_radius";
			public const string BorderWidth = "sd_border_width";
			public const string SdBordersRadius = "sd_borders_radius";
			public const string HighlightedBackgroundImage = "sd_highlighted_image";
			public const string Margin = "sd_margin";
			public const string MarginBottom = "sd_margin_bottom";
			public const string MarginLeft = "sd_margin_left";
			public const string MarginRight = "sd_margin_right";
			public const string MarginTop = "sd_margin_top";
			public const string Padding = "sd_padding";
			public const string PaddingBottom = "sd_padding_bottom";
			public const string PaddingLeft = "sd_padding_left";
			public const string PaddingRight = "sd_padding_right";
			public const string PaddingTop = "sd_padding_top";
			public const string ShowHorizontalLineSeparatorBetweenRows = "sd_row_horizontal_line_separator";
			/// <summary>
			/// Key texts are matched character for character. They must stay as written, even where
			/// the spelling differs from the member name.
			/// </summary>
			public const string AcceptDrag = "SDAccetpDragClassReference";
			public const string DragOver = "SDDragOverClassReference";
			public const string NoAcceptDrag = "SDNoAccetpDragClassReference";
			public const string ScrollBouncing = "SDScrollBouncing";
			public const string ScrollIndicatorsStyle = "SDScrollIndicatorsStyle";
			public const string ScrollIndicatorsVisibility = "SDScrollIndicatorsVisibility";
			public const string StartDraggingClass = "SDStartDraggingClassReference";
			/// <summary>
			/// Keys from here on start with "Theme" rather than "sd_" or "SD". The prefix is part
			/// of the stored key, not a grouping this code uses.
			/// </summary>
			public const string Animated = "ThemeAnimated";
			public const string EvenRowClass = "ThemeGridEvenRowClassReference";
			public const string OddRowClass = "ThemeGridOddRowClassReference";
			public const string GroupSeparator = "ThemeGroupSeparatorClassReference";
			public const string HorizontalLineSeparator = "ThemeHorizontalLineClassReference";
			public const string CanRename = "ThemeStyleCanRename";
			public const string Description = "ThemeStyleDescription";
			public const string Name = "ThemeStyleName";
			public const string Transformation = "ThemeTransformationReference";
			/// <summary>
			/// Row-class keys and scroll keys declared above have no accessor in this class. Code
			/// that needs them uses the constant with the bag directly.
			/// </summary>
			public static string AnimationDuration_DisplayName
			{
				get
				{
					return "Animation Duration";
				}
			}
			/// <summary>
			/// The duration comes back as a string, as stored. Nothing here converts it to a time
			/// value or checks that it is positive.
			/// </summary>
			public static string GetAnimationDuration(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AnimationDuration);
			}
			public static void SetAnimationDuration(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AnimationDuration, value);
			}
			public static string BackgroundColor_DisplayName
			{
				get
				{
					return "Background Color";
				}
			}
			/// <summary>
			/// Colours are read as ColorType2, the same type the paired setter writes.
			/// </summary>
			public static ColorType2 GetBackgroundColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(BackgroundColor);
			}
			public static void SetBackgroundColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(BackgroundColor, value);
			}
			public static string BackgroundImage_DisplayName
			{
				get
				{
					return "Background Image";
				}
			}
			public static LocalizableImageReference GetBackgroundImage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<LocalizableImageReference>(BackgroundImage);
			}
			public static void SetBackgroundImage(IPropertyBag properties, LocalizableImageReference value)
			{
				properties.SetPropertyValue(BackgroundImage, value);
			}
			public static string BackgroundImageFillMode_DisplayName
			{
				get
				{
					return "BackgroundImageFillMode";
				}
			}
			/// <summary>
			/// Returns the raw stored text, not the enum. Callers compare it with
			/// BackgroundImageFillMode_Values, for example ScaleToFill, which holds "stretch".
			/// </summary>
			public static string GetBackgroundImageFillMode(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BackgroundImageFillMode);
			}
			public static void SetBackgroundImageFillMode(IPropertyBag properties, string value)
			{
				// Called before the write with the value and the class holding the allowed
				// constants. Since it runs first, if it throws, the bag stays unchanged.
				Properties.ValueInConstants(value, typeof(Properties.GridSDClassThemeStyle.BackgroundImageFillMode_Values));
				properties.SetPropertyValue(BackgroundImageFillMode, value);
			}
			public static string CustomProperties_DisplayName
			{
				get
				{
					return "Custom Properties";
				}
			}
			/// <summary>
			/// The custom property text is stored and returned whole. No parsing or splitting
			/// happens in this accessor.
			/// </summary>
			public static string GetCustomProperties(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CustomProperties);
			}
			public static void SetCustomProperties(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CustomProperties, value);
			}
			public static string Elevation_DisplayName
			{
				get
				{
					return "Elevation";
				}
			}
			/// <summary>
			/// Elevation is kept as a string, so any numeric meaning is applied by whatever reads
			/// it.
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
				get
				{
					return "Highlighted Background Color";
				}
			}
			public static ColorType2 GetHighlightedBackgroundColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(HighlightedBackgroundColor);
			}
			public static void SetHighlightedBackgroundColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(HighlightedBackgroundColor, value);
			}
			public static string LoadingAnimationClass_DisplayName
			{
				get
				{
					return "Loading Animation Class";
				}
			}
			/// <summary>
			/// Reads a single AnimationThemeClassReference under the LoadingAnimationClass key.
			/// </summary>
			public static AnimationThemeClassReference GetLoadingAnimationClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<AnimationThemeClassReference>(LoadingAnimationClass);
			}
			public static void SetLoadingAnimationClass(IPropertyBag properties, AnimationThemeClassReference value)
			{
				properties.SetPropertyValue(LoadingAnimationClass, value);
			}
			public static string ResponsiveRuleId_DisplayName
			{
				get
				{
					// Returns the key constant itself instead of separate label text. Changing the
					// ResponsiveRuleId string therefore changes both the stored key and the
					// displayed name.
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
			public static string BottomLeftRadius_DisplayName
			{
				get
				{
					return "Bottom Left Radius";
				}
			}
			/// <summary>
			/// Each corner radius is a separate string entry, independent of BorderRadius and of
			/// the composite SdBordersRadius.
			/// </summary>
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
				get
				{
					return "Bottom Right Radius";
				}
			}
			public static string GetBottomRightRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BottomRightRadius);
			}
			public static void SetBottomRightRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BottomRightRadius, value);
			}
			public static string BorderColor_DisplayName
			{
				get
				{
					return "Border Color";
				}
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
				get
				{
					return "Border Radius";
				}
			}
			public static string GetBorderRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderRadius);
			}
			public static void SetBorderRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderRadius, value);
			}
			public static string BorderStyle_DisplayName
			{
				get
				{
					return "Border Style";
				}
			}
			/// <summary>
			/// Returns the stored text. Compare it with BorderStyle_Values, such as Dashed, which
			/// holds "dashed", rather than with enum member names.
			/// </summary>
			public static string GetBorderStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderStyle);
			}
			public static void SetBorderStyle(IPropertyBag properties, string value)
			{
				// Checks the value against the six BorderStyle_Values constants before storing it.
				// As with the fill mode, the write only happens after this call returns.
				Properties.ValueInConstants(value, typeof(Properties.GridSDClassThemeStyle.BorderStyle_Values));
				properties.SetPropertyValue(BorderStyle, value);
			}
			public static string TopLeftRadius_DisplayName
			{
				get
				{
					return "Top Left Radius";
				}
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
				get
				{
					return "Top Right Radius";
				}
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
				get
				{
					return "Border Width";
				}
			}
			public static string GetBorderWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderWidth);
			}
			public static void SetBorderWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderWidth, value);
			}
			public static string SdBordersRadius_DisplayName
			{
				get
				{
					// Gives the same text as BorderRadius_DisplayName. A label alone does not tell
					// these two properties apart; the keys "sd_border_radius" and
					// "sd_borders_radius" do.
					return "Border Radius";
				}
			}
			/// <summary>
			/// The composite radius is read from its own key. Nothing here builds it from, or
			/// copies it into, the four corner-radius entries.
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
				get
				{
					return "Highlighted Background Image";
				}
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
				get
				{
					return "Margin";
				}
			}
			/// <summary>
			/// The composite margin and the side-margin strings below are stored separately, as in
			/// the row style.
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
				get
				{
					return "Margin Bottom";
				}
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
				get
				{
					return "Margin Left";
				}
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
				get
				{
					return "Margin Right";
				}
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
				get
				{
					return "Margin Top";
				}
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
				get
				{
					return "Padding";
				}
			}
			/// <summary>
			/// Composite padding is kept apart from the four side-padding strings. Writing one
			/// leaves the others as they were.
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
				get
				{
					return "Padding Bottom";
				}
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
				get
				{
					return "Padding Left";
				}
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
				get
				{
					return "Padding Right";
				}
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
				get
				{
					return "Padding Top";
				}
			}
			public static string GetPaddingTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingTop);
			}
			public static void SetPaddingTop(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PaddingTop, value);
			}
			public static string ShowHorizontalLineSeparatorBetweenRows_DisplayName
			{
				get
				{
					return "Show Horizontal Line Separator Between Rows";
				}
			}
			/// <summary>
			/// This bool toggle uses its own key, "sd_row_horizontal_line_separator". It is
			/// distinct from the HorizontalLineSeparator key, which holds a class reference.
			/// </summary>
			public static bool GetShowHorizontalLineSeparatorBetweenRows(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ShowHorizontalLineSeparatorBetweenRows);
			}
			public static void SetShowHorizontalLineSeparatorBetweenRows(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ShowHorizontalLineSeparatorBetweenRows, value);
			}
			public static string AcceptDrag_DisplayName
			{
				get
				{
					return "Accept Drag";
				}
			}
			/// <summary>
			/// Same accessor pattern as the row style's drag settings, but it uses this class's
			/// AcceptDrag constant.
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
				get
				{
					return "DragOver";
				}
			}
			public static ThemeClassReferenceList GetDragOver(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ThemeClassReferenceList>(DragOver);
			}
			public static void SetDragOver(IPropertyBag properties, ThemeClassReferenceList value)
			{
				properties.SetPropertyValue(DragOver, value);
			}
			public static string NoAcceptDrag_DisplayName
			{
				get
				{
					return "No Accept Drag";
				}
			}
			/// <summary>
			/// Reads the no-accept-drag class list under the NoAcceptDrag key. It is separate from
			/// the AcceptDrag list, so one can be set without the other.
			/// </summary>
			public static ThemeClassReferenceList GetNoAcceptDrag(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ThemeClassReferenceList>(NoAcceptDrag);
			}
			public static void SetNoAcceptDrag(IPropertyBag properties, ThemeClassReferenceList value)
			{
				properties.SetPropertyValue(NoAcceptDrag, value);
			}
			public static string ScrollBouncing_DisplayName
			{
				get
				{
					// The label for the ScrollBouncing key. No accessors for that key are defined
					// in this class.
					return "Scroll Bouncing";
				}
			}
			#endregion
		}

    }
}
