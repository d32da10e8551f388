/*
 * Gives a table-style theme class typed access to its settings in a caller-supplied IPropertyBag.
 * Each setting has a fixed display label, a getter calling GetPropertyValue with the declared
 * type, and a setter calling SetPropertyValue under the same key. Declared types include string,
 * bool, int, and theme types for colors, margins, padding, radius, images, class reference lists
 * and transformations. For border style, scroll bouncing, and scroll indicator style and
 * visibility, the setter first passes the value and a *_Values class to ValueInConstants. Each
 * such class is mirrored by an *_Enum whose EnumerationValueAttribute strings match its constants
 * one for one.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class TableSDClassThemeStyle
		{
			/// <summary>
			/// Reads the bottom-right corner radius as a plain string. The setter below stores any
			/// string unchanged, with no unit or format check.
			/// </summary>
			public static string GetBottomRightRadius(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BottomRightRadius);
			}

			public static void SetBottomRightRadius(Jalnora.Common.Properties.IPropertyBag properties, string value)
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

			/// <summary>
			/// Here BorderColor is read as ColorType2, while TabPageClassThemeStyle.GetBorderColor
			/// reads MultipleColorType. The type argument must be chosen per class.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderColor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BorderColor);
			}

			public static void SetBorderColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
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

			/// <summary>
			/// The border radius is a single string here. GetSdBordersRadius reads a separate,
			/// structured radius value.
			/// </summary>
			public static string GetBorderRadius(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderRadius);
			}

			public static void SetBorderRadius(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderRadius, value);
			}

			/// <summary>
			/// Each member's attribute string equals the BorderStyle_Values constant of the same
			/// name, for example Dashed maps to "dashed". The numbers 0 to 5 only follow
			/// declaration order; the bag holds the string that SetBorderStyle receives, not these
			/// numbers.
			/// </summary>
			public enum BorderStyle_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("")]
				Null = 0,
				[Jalnora.Common.EnumerationValueAttribute("dashed")]
				Dashed = 1,
				[Jalnora.Common.EnumerationValueAttribute("dotted")]
				Dotted = 2,
				[Jalnora.Common.EnumerationValueAttribute("double")]
				Double = 3,
				[Jalnora.Common.EnumerationValueAttribute("none")]
				None = 4,
				[Jalnora.Common.EnumerationValueAttribute("solid")]
				Solid = 5,
			}

			/// <summary>
			/// This is the constant list that SetBorderStyle hands to ValueInConstants. A new style
			/// must be added both here and to BorderStyle_Enum to keep the two in step.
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

			public static string BorderStyle_DisplayName
			{
				get
				{
					return "Border Style";
				}
			}

			/// <summary>
			/// Returns the stored string, for example "solid", not a BorderStyle_Enum value. Map it
			/// through the enum's attributes if an enum value is needed.
			/// </summary>
			public static string GetBorderStyle(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderStyle);
			}

			public static void SetBorderStyle(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The value is passed with BorderStyle_Values to ValueInConstants before the
				// store. The store follows unless that call ends the method.
				ValueInConstants<string>(value, typeof(BorderStyle_Values));
				properties.SetPropertyValue(BorderStyle, value);
			}

			public static string TopLeftRadius_DisplayName
			{
				get
				{
					return "Top Left Radius";
				}
			}

			public static string GetTopLeftRadius(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TopLeftRadius);
			}

			public static void SetTopLeftRadius(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Like the other corner setters, this stores the string with no check. The corners
				// are independent entries, and setting one does not change the others.
				properties.SetPropertyValue(TopLeftRadius, value);
			}

			public static string TopRightRadius_DisplayName
			{
				get
				{
					return "Top Right Radius";
				}
			}

			public static string GetTopRightRadius(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TopRightRadius);
			}

			public static void SetTopRightRadius(Jalnora.Common.Properties.IPropertyBag properties, string value)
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

			public static string GetBorderWidth(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderWidth);
			}

			public static void SetBorderWidth(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Border width is a free string. The setter does not relate it to BorderStyle, so
				// a width can be stored while the style is "none".
				properties.SetPropertyValue(BorderWidth, value);
			}

			/// <summary>
			/// This label, "Border Radius", is the same text that BorderRadius_DisplayName returns.
			/// The label alone does not tell the two settings apart; their keys and value types do.
			/// </summary>
			public static string SdBordersRadius_DisplayName
			{
				get
				{
					return "Border Radius";
				}
			}

			/// <summary>
			/// Reads a structured SDMultipleBRadiusType rather than a string. SetSdBordersRadius
			/// writes only through the SdBordersRadius key and leaves the string radius entries
			/// alone.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleBRadiusType GetSdBordersRadius(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleBRadiusType>(SdBordersRadius);
			}

			public static void SetSdBordersRadius(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleBRadiusType value)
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

			/// <summary>
			/// Reads a second image reference kept apart from any plain background image. Its type
			/// is the same LocalizableImageReference used by
			/// TabPageClassThemeStyle.GetBackgroundImage.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetHighlightedBackgroundImage(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(HighlightedBackgroundImage);
			}

			public static void SetHighlightedBackgroundImage(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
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
			/// Margin is a structured SDMultipleMarginType. SetMargin calls SetPropertyValue only
			/// with the Margin key, and the MarginBottom/Left/Right/Top setters each write only
			/// their own key. A change to one therefore does not update the others.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleMarginType GetMargin(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleMarginType>(Margin);
			}

			public static void SetMargin(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleMarginType value)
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

			public static string GetMarginBottom(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginBottom);
			}

			public static void SetMarginBottom(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Stores the bottom margin as a string, unchecked, independent of the structured
				// Margin entry.
				properties.SetPropertyValue(MarginBottom, value);
			}

			public static string MarginLeft_DisplayName
			{
				get
				{
					return "Margin Left";
				}
			}

			public static string GetMarginLeft(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginLeft);
			}

			public static void SetMarginLeft(Jalnora.Common.Properties.IPropertyBag properties, string value)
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

			public static string GetMarginRight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginRight);
			}

			public static void SetMarginRight(Jalnora.Common.Properties.IPropertyBag properties, string value)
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

			public static string GetMarginTop(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginTop);
			}

			public static void SetMarginTop(Jalnora.Common.Properties.IPropertyBag properties, string value)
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
			/// Padding follows the same split as Margin: one structured SDMultiplePaddingType entry
			/// plus four separate string entries. Each setter writes only its own key.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultiplePaddingType GetPadding(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultiplePaddingType>(Padding);
			}

			public static void SetPadding(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultiplePaddingType value)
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

			public static string GetPaddingBottom(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingBottom);
			}

			public static void SetPaddingBottom(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Stores the bottom padding string as given. Nothing here keeps it consistent with
				// the structured Padding value.
				properties.SetPropertyValue(PaddingBottom, value);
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
				return properties.GetPropertyValue<string>(PaddingLeft);
			}

			public static void SetPaddingLeft(Jalnora.Common.Properties.IPropertyBag properties, string value)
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

			public static string GetPaddingRight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingRight);
			}

			public static void SetPaddingRight(Jalnora.Common.Properties.IPropertyBag properties, string value)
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

			public static string GetPaddingTop(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingTop);
			}

			public static void SetPaddingTop(Jalnora.Common.Properties.IPropertyBag properties, string value)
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
			/// Reads the flag typed as bool. What is returned for a flag that was never set is
			/// decided by GetPropertyValue.
			/// </summary>
			public static bool GetShowHorizontalLineSeparatorBetweenRows(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ShowHorizontalLineSeparatorBetweenRows);
			}

			public static void SetShowHorizontalLineSeparatorBetweenRows(Jalnora.Common.Properties.IPropertyBag properties, bool value)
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
			/// AcceptDrag, DragOver, NoAcceptDrag and StartDraggingClass each hold a
			/// ThemeClassReferenceList under its own key. Passing a list stores it as one entry;
			/// nothing here merges it with a previous list.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList GetAcceptDrag(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList>(AcceptDrag);
			}

			public static void SetAcceptDrag(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList value)
			{
				properties.SetPropertyValue(AcceptDrag, value);
			}

			public static string DragOver_DisplayName
			{
				get
				{
					// This label is returned without a space, unlike "Accept Drag" and "No Accept
					// Drag".
					return "DragOver";
				}
			}

			public static Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList GetDragOver(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList>(DragOver);
			}

			public static void SetDragOver(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList value)
			{
				properties.SetPropertyValue(DragOver, value);
			}

			public static string MaxHorizontalOffset_DisplayName
			{
				get
				{
					return "Max Horizontal Offset";
				}
			}

			/// <summary>
			/// Reads the offset as an int. SetMaxHorizontalOffset stores any int, negative values
			/// and zero included, with no range check.
			/// </summary>
			public static int GetMaxHorizontalOffset(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(MaxHorizontalOffset);
			}

			public static void SetMaxHorizontalOffset(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(MaxHorizontalOffset, value);
			}

			public static string MaxVerticalOffset_DisplayName
			{
				get
				{
					return "Max Vertical Offset";
				}
			}

			public static int GetMaxVerticalOffset(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(MaxVerticalOffset);
			}

			public static void SetMaxVerticalOffset(Jalnora.Common.Properties.IPropertyBag properties, int value)
			{
				// Same as the horizontal offset: any int is stored unchecked.
				properties.SetPropertyValue(MaxVerticalOffset, value);
			}

			public static string NoAcceptDrag_DisplayName
			{
				get
				{
					return "No Accept Drag";
				}
			}

			public static Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList GetNoAcceptDrag(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList>(NoAcceptDrag);
			}

			public static void SetNoAcceptDrag(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList value)
			{
				properties.SetPropertyValue(NoAcceptDrag, value);
			}

			/// <summary>
			/// Each attribute string matches the ScrollBouncing_Values constant of the same name.
			/// PlatformDefault is stored as "default", so the C# name and the stored text differ.
			/// </summary>
			public enum ScrollBouncing_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("always")]
				Always = 0,
				[Jalnora.Common.EnumerationValueAttribute("always_horizontally")]
				AlwaysHorizontally = 1,
				[Jalnora.Common.EnumerationValueAttribute("always_vertically")]
				AlwaysVertically = 2,
				[Jalnora.Common.EnumerationValueAttribute("default")]
				PlatformDefault = 3,
				[Jalnora.Common.EnumerationValueAttribute("never")]
				Never = 4,
				[Jalnora.Common.EnumerationValueAttribute("when_content_allows_scrolling")]
				WhenContentAllowsScrolling = 5,
			}

			/// <summary>
			/// This is the list SetScrollBouncing checks against. Keep it aligned with
			/// ScrollBouncing_Enum when values change.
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

			public static string ScrollBouncing_DisplayName
			{
				get
				{
					return "Scroll Bouncing";
				}
			}

			/// <summary>
			/// Returns the raw string. For example, after SetScrollBouncing(bag,
			/// ScrollBouncing_Values.PlatformDefault), this returns "default", not PlatformDefault.
			/// </summary>
			public static string GetScrollBouncing(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ScrollBouncing);
			}

			public static void SetScrollBouncing(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The value is checked against ScrollBouncing_Values before it is written under
				// the ScrollBouncing key.
				ValueInConstants<string>(value, typeof(ScrollBouncing_Values));
				properties.SetPropertyValue(ScrollBouncing, value);
			}

			/// <summary>
			/// The three style strings map in declaration order, Dark = 0 through Light = 2. The
			/// bag stores the string, not the number.
			/// </summary>
			public enum ScrollIndicatorsStyle_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("dark")]
				Dark = 0,
				[Jalnora.Common.EnumerationValueAttribute("default")]
				Default = 1,
				[Jalnora.Common.EnumerationValueAttribute("light")]
				Light = 2,
			}

			/// <summary>
			/// "default" also appears in ScrollBouncing_Values and
			/// ScrollIndicatorsVisibility_Values. Each setter checks only its own list, so sharing
			/// the text links nothing.
			/// </summary>
			public static class ScrollIndicatorsStyle_Values
			{
				public const string Dark = "dark";
				public const string Default = "default";
				public const string Light = "light";
			}

			public static string ScrollIndicatorsStyle_DisplayName
			{
				get
				{
					return "Scroll Indicators Style";
				}
			}

			public static string GetScrollIndicatorsStyle(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ScrollIndicatorsStyle);
			}

			public static void SetScrollIndicatorsStyle(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Checks against ScrollIndicatorsStyle_Values, then stores the value.
				ValueInConstants<string>(value, typeof(ScrollIndicatorsStyle_Values));
				properties.SetPropertyValue(ScrollIndicatorsStyle, value);
			}

			/// <summary>
			/// Visibility has its own "default" member, named PlatformDefault as in
			/// ScrollBouncing_Enum. "none" means no indicators and is distinct from "default".
			/// </summary>
			public enum ScrollIndicatorsVisibility_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("both")]
				Both = 0,
				[Jalnora.Common.EnumerationValueAttribute("default")]
				PlatformDefault = 1,
				[Jalnora.Common.EnumerationValueAttribute("horizontal")]
				Horizontal = 2,
				[Jalnora.Common.EnumerationValueAttribute("none")]
				None = 3,
				[Jalnora.Common.EnumerationValueAttribute("vertical")]
				Vertical = 4,
			}

			public static class ScrollIndicatorsVisibility_Values
			{
				public const string Both = "both";
				public const string PlatformDefault = "default";
				public const string Horizontal = "horizontal";
				public const string None = "none";
				public const string Vertical = "vertical";
			}

			public static string ScrollIndicatorsVisibility_DisplayName
			{
				get
				{
					return "Scroll Indicators Visibility";
				}
			}

			public static string GetScrollIndicatorsVisibility(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ScrollIndicatorsVisibility);
			}

			public static void SetScrollIndicatorsVisibility(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Checks against ScrollIndicatorsVisibility_Values, then stores the value.
				ValueInConstants<string>(value, typeof(ScrollIndicatorsVisibility_Values));
				properties.SetPropertyValue(ScrollIndicatorsVisibility, value);
			}
			public static string StartDraggingClass_DisplayName
			{
				get
				{
					return "Start Dragging Class";
				}
			}

			/// <summary>
			/// Reads the list of theme classes held for the start of a drag. The value is stored as
			/// given by SetStartDraggingClass.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList GetStartDraggingClass(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList>(StartDraggingClass);
			}

			public static void SetStartDraggingClass(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList value)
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
			/// Animated is a plain bool flag, read and written with no other setting involved.
			/// </summary>
			public static bool GetAnimated(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Animated);
			}

			public static void SetAnimated(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Animated, value);
			}
			public static string HorizontalLineSeparator_DisplayName
			{
				get
				{
					return "Horizontal Line Separator";
				}
			}

			/// <summary>
			/// Unlike the drag settings, this holds a single HorizontalLineThemeClassReference, not
			/// a list. The on/off flag for row separators is the separate
			/// ShowHorizontalLineSeparatorBetweenRows entry.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.HorizontalLineThemeClassReference GetHorizontalLineSeparator(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.HorizontalLineThemeClassReference>(HorizontalLineSeparator);
			}

			public static void SetHorizontalLineSeparator(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.HorizontalLineThemeClassReference value)
			{
				properties.SetPropertyValue(HorizontalLineSeparator, value);
			}
			public static string CanRename_DisplayName
			{
				get
				{
					// This label has no space, unlike most labels in this class.
					return "CanRename";
				}
			}

			public static bool GetCanRename(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(CanRename);
			}

			public static void SetCanRename(Jalnora.Common.Properties.IPropertyBag properties, bool value)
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
			/// Description and Name are free strings stored without any check.
			/// </summary>
			public static string GetDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}

			public static void SetDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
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

			public static string GetName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}

			public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, string value)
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
			/// Reads a ThemeTransformationReference object stored under the Transformation key, as
			/// set by SetTransformation.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.ThemeTransformationReference GetTransformation(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ThemeTransformationReference>(Transformation);
			}

			public static void SetTransformation(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ThemeTransformationReference value)
			{
				properties.SetPropertyValue(Transformation, value);
			}

			/// <summary>
			/// The C# names and stored strings differ: ScaleToFill maps to "stretch", and Tile maps
			/// to "tile".
			/// </summary>
			public enum BackgroundImageFillMode_Enum
			{
				[Jalnora.Common.EnumerationValueAttribute("stretch")]
				ScaleToFill = 0,
				[Jalnora.Common.EnumerationValueAttribute("tile")]
				Tile = 1,
			}

			/// <summary>
			/// The string constants that mirror BackgroundImageFillMode_Enum. ScaleToFill is the
			/// text "stretch", so compare against these constants rather than the member names.
			/// </summary>
			public static class BackgroundImageFillMode_Values
			{
				public const string ScaleToFill = "stretch";
				public const string Tile = "tile";
			}
		}
	}
}
