/*
 * Defines string keys and typed static accessors that read and write a tab class's theme style
 * settings in an IPropertyBag, plus a SYNC enumeration whose members are paired with string values
 * through EnumerationValue attributes. Most style settings follow one shape: a public const key, a
 * _DisplayName property returning fixed text, a Get method that calls GetPropertyValue<T> with
 * that key, and a Set method that calls SetPropertyValue with it. Some string setters first pass
 * the value and a matching _Values type to ValueInConstants, so that call runs before the bag is
 * written. Apart from constants, the classes keep nothing; every read and write goes to the bag
 * passed in.
 */
using Jalnora.Common.Helpers;
using Jalnora.Common.Collections;
using Jalnora.Common.Language.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Collections;
using ThemeTypes = Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Common;
namespace Jalnora.Elderen.Common
{
    #region Properties

    public static partial class Properties
    {
        #region SYNC

        public static partial class SYNC
        {
            #region SendChanges Constants
            #region Values

            #region Enumeration
            /// <summary>
            /// Integer members of the send-changes setting, numbered 0 to 2. The EnumerationValue
            /// attribute on each member names a SendChanges_Values constant, pairing the member
            /// with a string. Renumbering a member changes its integer but not its string, and
            /// renaming a member changes its name but not its string.
            /// </summary>
            public enum SendChanges_Enum
            {
                /// <summary>
                /// Never is 0, which is also the default value of any SendChanges_Enum field that
                /// was never assigned, so an uninitialized value reads as Never.
                /// </summary>
                [EnumerationValue(SendChanges_Values.Never)]
                Never = 0,
                /// <summary>
                /// Manual (1) is paired with SendChanges_Values.Manual, whose text is
                /// "UserDefined". Enum.ToString on this member gives "Manual", so code that matches
                /// the stored string must compare against the constant, not the member name.
                /// </summary>
                [EnumerationValue(SendChanges_Values.Manual)]
                Manual = 1,
                /// <summary>
                /// WhenConnected (2) is paired with text equal to its own member name, so for this
                /// member ToString and the paired string give the same text.
                /// </summary>
                [EnumerationValue(SendChanges_Values.WhenConnected)]
                WhenConnected = 2
            }
            #endregion Enumeration

            #region StringValues
            /// <summary>
            /// String forms referenced by the attributes above. They have to be const, because
            /// attribute arguments must be compile-time constants.
            /// </summary>
            public static class SendChanges_Values
            {
                /// <summary>
                /// Same text as the enum member name.
                /// </summary>
                public const string Never = "Never";
                /// <summary>
                /// The member is called Manual but its text is "UserDefined". Editing this text
                /// changes what SendChanges_Enum.Manual is paired with, so any string written
                /// earlier with the old text no longer matches it.
                /// </summary>
                public const string Manual = "UserDefined";
                /// <summary>
                /// Same text as the enum member name.
                /// </summary>
                public const string WhenConnected = "WhenConnected";
            }
            #endregion StringValues

            #endregion Values
            #endregion SendChanges Constants
        }

        #endregion SYNC

        #region TabClassThemeStyle

        public static partial class TabClassThemeStyle
        {
            #region MozBoxSizing Constants

            /// <summary>
            /// Bag key "_moz_box_sizing", the only key here that starts with an underscore. The
            /// keys are public consts, so other assemblies compile the text into their own code and
            /// need a rebuild when it changes. Entries saved under an old key text are also no
            /// longer reached by these accessors.
            /// </summary>
            public const string MozBoxSizing = "_moz_box_sizing";

            #region DataType
            #endregion DataType

            #region Values

            #endregion Values

            #endregion MozBoxSizing Constants

            #region MozBoxSizing

            public static string MozBoxSizing_DisplayName
            {
                // Fixed text for display, separate from the bag key. None of the accessors in this
                // class uses it, so changing it does not affect which entry is read or written.
                get { return "MozBoxSizing"; }
            }

            /// <summary>
            /// Asks the bag for a string under the MozBoxSizing key and returns whatever
            /// GetPropertyValue&lt;string&gt; yields. It adds no default, trimming or conversion of
            /// its own.
            /// </summary>
            public static string GetMozBoxSizing(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MozBoxSizing);
            }

            public static void SetMozBoxSizing(IPropertyBag properties, string value)
            {
                // ValueInConstants gets the value and the MozBoxSizing_Values type, and its return
                // value is discarded. It can only change the outcome through a side effect or by
                // throwing, and a throw here ends the method before the bag is written.
                ValueInConstants<string>(value, typeof(MozBoxSizing_Values));
                // Writes under the same key that GetMozBoxSizing reads, which is what pairs the
                // two methods.
                properties.SetPropertyValue(MozBoxSizing, value);
            }

            #endregion MozBoxSizing

            #region BackgroundAttachment Constants

            /// <summary>
            /// Key "background_attachment". Only the setter passes values through
            /// BackgroundAttachment_Values. A value written to the bag directly under this key does
            /// not go through that call, and the getter reads it as is.
            /// </summary>
            public const string BackgroundAttachment = "background_attachment";

            #region DataType
            #endregion DataType

            #region Values

            #region StringValues
            #endregion StringValues

            #endregion Values

            #endregion BackgroundAttachment Constants

            #region BackgroundAttachment

            public static string BackgroundAttachment_DisplayName
            {
                // Display text without a space, while "Background Color" below has one. Display
                // texts do not follow a single spacing rule, so they cannot be derived from the C#
                // names.
                get { return "BackgroundAttachment"; }
            }

            /// <summary>
            /// Reads the background_attachment entry as a string, with no check on read.
            /// </summary>
            public static string GetBackgroundAttachment(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(BackgroundAttachment);
            }

            public static void SetBackgroundAttachment(IPropertyBag properties, string value)
            {
                // The check step comes before the write, so if ValueInConstants throws, the bag
                // keeps its previous background_attachment value.
                ValueInConstants<string>(value, typeof(BackgroundAttachment_Values));
                properties.SetPropertyValue(BackgroundAttachment, value);
            }

            #endregion BackgroundAttachment

            #region BackgroundColor Constants

            /// <summary>
            /// Key "background_color". Both accessors use ThemeTypes.ColorType2 as the type
            /// argument, so the entry is read back as the type it was written with.
            /// </summary>
            public const string BackgroundColor = "background_color";

            #region DataType
            //DataType is CustomTypes.ColorType2 subtype
            #endregion DataType

            #region Values

            #endregion Values

            #endregion BackgroundColor Constants

            #region BackgroundColor

            public static string BackgroundColor_DisplayName
            {
                // Display text with a space, unlike "BackgroundAttachment" above.
                get { return "Background Color"; }
            }

            /// <summary>
            /// Returns the background_color entry as ThemeTypes.ColorType2. ThemeTypes is the alias
            /// declared among the usings for Jalnora.Elderen.Common.Objects.Themes.CustomTypes.
            /// </summary>
            public static ThemeTypes.ColorType2 GetBackgroundColor(IPropertyBag properties)
            {
                return properties.GetPropertyValue<ThemeTypes.ColorType2>(BackgroundColor);
            }

            public static void SetBackgroundColor(IPropertyBag properties, ThemeTypes.ColorType2 value)
            {
                // Color setters have no ValueInConstants step; the ColorType2 value is stored as
                // passed.
                properties.SetPropertyValue(BackgroundColor, value);
            }

            #endregion BackgroundColor

            #region BackgroundImage Constants

            /// <summary>
            /// Key "background_image". Its type, CustomTypes.LocalizableImageReference, is written
            /// without the ThemeTypes alias, so the name CustomTypes resolves through the file's
            /// plain using directives, not through the alias.
            /// </summary>
            public const string BackgroundImage = "background_image";

            #region DataType
            #endregion DataType

            #region Values

            #endregion Values

            #endregion BackgroundImage Constants

            #region BackgroundImage

            public static string BackgroundImage_DisplayName
            {
                // Display text for the background image entry.
                get { return "Background Image"; }
            }

            /// <summary>
            /// Reads background_image with LocalizableImageReference as the type argument, the same
            /// type the setter writes.
            /// </summary>
            public static CustomTypes.LocalizableImageReference GetBackgroundImage(IPropertyBag properties)
            {
                return properties.GetPropertyValue<CustomTypes.LocalizableImageReference>(BackgroundImage);
            }

            public static void SetBackgroundImage(IPropertyBag properties, CustomTypes.LocalizableImageReference value)
            {
                // Stores the image reference as given; no ValueInConstants check applies to this
                // key.
                properties.SetPropertyValue(BackgroundImage, value);
            }

            #endregion BackgroundImage

            #region BackgroundPosition Constants

            /// <summary>
            /// Key "background_position".
            /// </summary>
            public const string BackgroundPosition = "background_position";

            #region DataType
            #endregion DataType

            #region Values

            #region StringValues
            #endregion StringValues

            #endregion Values

            #endregion BackgroundPosition Constants

            #region BackgroundPosition

            public static string BackgroundPosition_DisplayName
            {
                // Display text with a space.
                get { return "Background Position"; }
            }

            /// <summary>
            /// Reads background_position as a string.
            /// </summary>
            public static string GetBackgroundPosition(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(BackgroundPosition);
            }

            public static void SetBackgroundPosition(IPropertyBag properties, string value)
            {
                // Unlike the attachment and repeat setters, this one stores its string with no
                // ValueInConstants call, so any text is written.
                properties.SetPropertyValue(BackgroundPosition, value);
            }

            #endregion BackgroundPosition

            #region BackgroundRepeat Constants

            /// <summary>
            /// Key "background_repeat".
            /// </summary>
            public const string BackgroundRepeat = "background_repeat";

            #region DataType
            #endregion DataType

            #region Values

            #region StringValues
            #endregion StringValues

            #endregion Values

            #endregion BackgroundRepeat Constants

            #region BackgroundRepeat

            public static string BackgroundRepeat_DisplayName
            {
                // Display text without a space.
                get { return "BackgroundRepeat"; }
            }

            /// <summary>
            /// Reads background_repeat as a string.
            /// </summary>
            public static string GetBackgroundRepeat(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(BackgroundRepeat);
            }

            public static void SetBackgroundRepeat(IPropertyBag properties, string value)
            {
                // Checks the value against BackgroundRepeat_Values before the write, in the same
                // order as the other checked setters.
                ValueInConstants<string>(value, typeof(BackgroundRepeat_Values));
                properties.SetPropertyValue(BackgroundRepeat, value);
            }

            #endregion BackgroundRepeat

            #region Blur Constants

            /// <summary>
            /// Key "blur". This is a separate entry from "boxblur" further down, even though both
            /// expose the display text "Blur".
            /// </summary>
            public const string Blur = "blur";

            #region DataType
            #endregion DataType

            #region Values

            #endregion Values

            #endregion Blur Constants

            #region Blur

            public static string Blur_DisplayName
            {
                // Same display text as Boxblur_DisplayName, so display text alone cannot tell the
                // two entries apart; use the key constants.
                get { return "Blur"; }
            }

            /// <summary>
            /// Reads the blur entry as a string.
            /// </summary>
            public static string GetBlur(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Blur);
            }

            public static void SetBlur(IPropertyBag properties, string value)
            {
                // Stores the blur string with no check.
                properties.SetPropertyValue(Blur, value);
            }

            #endregion Blur

            #region BorderBottom Constants

            /// <summary>
            /// Key "border_bottom", one string for the whole bottom border. It is a separate entry
            /// from border_bottom_color, and writing one here leaves the other unchanged.
            /// </summary>
            public const string BorderBottom = "border_bottom";

            #region DataType
            #endregion DataType

            #region Values

            #endregion Values

            #endregion BorderBottom Constants

            #region BorderBottom

            public static string BorderBottom_DisplayName
            {
                // Display text for the bottom border.
                get { return "Border Bottom"; }
            }

            /// <summary>
            /// Reads border_bottom as a string.
            /// </summary>
            public static string GetBorderBottom(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(BorderBottom);
            }

            public static void SetBorderBottom(IPropertyBag properties, string value)
            {
                // Writes border_bottom unchecked.
                properties.SetPropertyValue(BorderBottom, value);
            }

            #endregion BorderBottom

            #region BorderBottomColor Constants

            /// <summary>
            /// Key "border_bottom_color", read and written as ThemeTypes.ColorType2.
            /// </summary>
            public const string BorderBottomColor = "border_bottom_color";

            #region DataType
            //DataType is CustomTypes.ColorType2 subtype
            #endregion DataType

            #region Values

            #endregion Values

            #endregion BorderBottomColor Constants

            #region BorderBottomColor

            public static string BorderBottomColor_DisplayName
            {
                // Display text for the bottom border color.
                get { return "Border Bottom Color"; }
            }

            /// <summary>
            /// Reads border_bottom_color as ColorType2.
            /// </summary>
            public static ThemeTypes.ColorType2 GetBorderBottomColor(IPropertyBag properties)
            {
                return properties.GetPropertyValue<ThemeTypes.ColorType2>(BorderBottomColor);
            }

            public static void SetBorderBottomColor(IPropertyBag properties, ThemeTypes.ColorType2 value)
            {
                // Stores the color as passed.
                properties.SetPropertyValue(BorderBottomColor, value);
            }

            #endregion BorderBottomColor

            #region BottomLeftRadius Constants

            /// <summary>
            /// The C# name drops the Border prefix, but the key text keeps it:
            /// "border_bottom_left_radius". Searching for the key text finds stored uses that a
            /// search for the member name would miss.
            /// </summary>
            public const string BottomLeftRadius = "border_bottom_left_radius";

            #region DataType
            #endregion DataType

            #region Values

            #endregion Values

            #endregion BottomLeftRadius Constants

            #region BottomLeftRadius

            public static string BottomLeftRadius_DisplayName
            {
                // Display text without the word Border, matching the C# name rather than the key.
                get { return "Bottom Left Radius"; }
            }

            /// <summary>
            /// Reads the corner radius as a plain string.
            /// </summary>
            public static string GetBottomLeftRadius(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(BottomLeftRadius);
            }

            public static void SetBottomLeftRadius(IPropertyBag properties, string value)
            {
                // Writes the corner radius unchecked.
                properties.SetPropertyValue(BottomLeftRadius, value);
            }

            #endregion BottomLeftRadius

            #region BottomRightRadius Constants

            /// <summary>
            /// Key "border_bottom_right_radius", with the same naming split as BottomLeftRadius.
            /// </summary>
            public const string BottomRightRadius = "border_bottom_right_radius";

            #region DataType
            #endregion DataType

            #region Values

            #endregion Values

            #endregion BottomRightRadius Constants

            #region BottomRightRadius

            public static string BottomRightRadius_DisplayName
            {
                // Display text for this corner.
                get { return "Bottom Right Radius"; }
            }

            /// <summary>
            /// Reads the bottom-right radius as a string.
            /// </summary>
            public static string GetBottomRightRadius(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(BottomRightRadius);
            }

            public static void SetBottomRightRadius(IPropertyBag properties, string value)
            {
                // Writes the bottom-right radius unchecked.
                properties.SetPropertyValue(BottomRightRadius, value);
            }

            #endregion BottomRightRadius

            #region BorderColor Constants

            /// <summary>
            /// Key "border_color", holding one MultipleColorType. It is kept apart from the four
            /// per-side ColorType2 entries, so setting it does not write border_top_color or the
            /// other side colors.
            /// </summary>
            public const string BorderColor = "border_color";

            #region DataType
            //DataType is CustomTypes.MultipleColorType subtype
            #endregion DataType

            #region Values

            #endregion Values

            #endregion BorderColor Constants

            #region BorderColor

            public static string BorderColor_DisplayName
            {
                // Display text without a space, while the per-side color entries use spaced text.
                get { return "BorderColor"; }
            }

            /// <summary>
            /// Reads border_color with MultipleColorType as the type argument, not ColorType2.
            /// </summary>
            public static ThemeTypes.MultipleColorType GetBorderColor(IPropertyBag properties)
            {
                return properties.GetPropertyValue<ThemeTypes.MultipleColorType>(BorderColor);
            }

            public static void SetBorderColor(IPropertyBag properties, ThemeTypes.MultipleColorType value)
            {
                // Stores the multi-color value as passed.
                properties.SetPropertyValue(BorderColor, value);
            }

            #endregion BorderColor

            #region BorderLeft Constants

            /// <summary>
            /// Key "border_left".
            /// </summary>
            public const string BorderLeft = "border_left";

            #region DataType
            #endregion DataType

            #region Values

            #endregion Values

            #endregion BorderLeft Constants

            #region BorderLeft

            public static string BorderLeft_DisplayName
            {
                // Display text for the left border.
                get { return "Border Left"; }
            }

            /// <summary>
            /// Reads border_left as a string.
            /// </summary>
            public static string GetBorderLeft(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(BorderLeft);
            }

            public static void SetBorderLeft(IPropertyBag properties, string value)
            {
                // Writes border_left unchecked.
                properties.SetPropertyValue(BorderLeft, value);
            }

            #endregion BorderLeft

            #region BorderLeftColor Constants

            /// <summary>
            /// Key "border_left_color", typed ColorType2.
            /// </summary>
            public const string BorderLeftColor = "border_left_color";

            #region DataType
            //DataType is CustomTypes.ColorType2 subtype
            #endregion DataType

            #region Values

            #endregion Values

            #endregion BorderLeftColor Constants

            #region BorderLeftColor

            public static string BorderLeftColor_DisplayName
            {
                // Display text for the left border color.
                get { return "Border Left Color"; }
            }

            /// <summary>
            /// Reads border_left_color as ColorType2.
            /// </summary>
            public static ThemeTypes.ColorType2 GetBorderLeftColor(IPropertyBag properties)
            {
                return properties.GetPropertyValue<ThemeTypes.ColorType2>(BorderLeftColor);
            }

            public static void SetBorderLeftColor(IPropertyBag properties, ThemeTypes.ColorType2 value)
            {
                // Stores the left border color as passed.
                properties.SetPropertyValue(BorderLeftColor, value);
            }

            #endregion BorderLeftColor

            #region BorderRadius Constants

            /// <summary>
            /// Key "border_radius", holding one MultipleBRadiusType. Each corner key, such as
            /// TopLeftRadius, stores a plain string under its own key, so the combined and
            /// per-corner values are independent entries.
            /// </summary>
            public const string BorderRadius = "border_radius";

            #region DataType
            //DataType is CustomTypes.MultipleBRadiusType subtype
            #endregion DataType

            #region Values

            #endregion Values

            #endregion BorderRadius Constants

            #region BorderRadius

            public static string BorderRadius_DisplayName
            {
                // Display text for the combined radius.
                get { return "Border Radius"; }
            }

            /// <summary>
            /// Reads border_radius as MultipleBRadiusType.
            /// </summary>
            public static ThemeTypes.MultipleBRadiusType GetBorderRadius(IPropertyBag properties)
            {
                return properties.GetPropertyValue<ThemeTypes.MultipleBRadiusType>(BorderRadius);
            }

            public static void SetBorderRadius(IPropertyBag properties, ThemeTypes.MultipleBRadiusType value)
            {
                // Stores the combined radius as passed, without touching the corner entries.
                properties.SetPropertyValue(BorderRadius, value);
            }

            #endregion BorderRadius

            #region BorderRight Constants

            /// <summary>
            /// Key "border_right".
            /// </summary>
            public const string BorderRight = "border_right";

            #region DataType
            #endregion DataType

            #region Values

            #endregion Values

            #endregion BorderRight Constants

            #region BorderRight

            public static string BorderRight_DisplayName
            {
                // Display text for the right border.
                get { return "Border Right"; }
            }

            public static string GetBorderRight(IPropertyBag properties)
            {
                // Reads border_right as a string.
                return properties.GetPropertyValue<string>(BorderRight);
            }

            public static void SetBorderRight(IPropertyBag properties, string value)
            {
                // Writes border_right unchecked.
                properties.SetPropertyValue(BorderRight, value);
            }

            #endregion BorderRight

            #region BorderRightColor Constants

            /// <summary>
            /// Key "border_right_color", typed ColorType2.
            /// </summary>
            public const string BorderRightColor = "border_right_color";

            #region DataType
            //DataType is CustomTypes.ColorType2 subtype
            #endregion DataType

            #region Values

            #endregion Values

            #endregion BorderRightColor Constants

            #region BorderRightColor

            public static string BorderRightColor_DisplayName
            {
                // Display text for the right border color.
                get { return "Border Right Color"; }
            }

            public static ThemeTypes.ColorType2 GetBorderRightColor(IPropertyBag properties)
            {
                // Reads border_right_color as ColorType2.
                return properties.GetPropertyValue<ThemeTypes.ColorType2>(BorderRightColor);
            }

            public static void SetBorderRightColor(IPropertyBag properties, ThemeTypes.ColorType2 value)
            {
                // Stores the right border color as passed.
                properties.SetPropertyValue(BorderRightColor, value);
            }

            #endregion BorderRightColor

            #region BorderStyle Constants

            /// <summary>
            /// Key "border_style", the only border key in this class whose setter goes through a
            /// ValueInConstants check.
            /// </summary>
            public const string BorderStyle = "border_style";

            #region DataType
            #endregion DataType

            #region Values

            #region StringValues
            #endregion StringValues

            #endregion Values

            #endregion BorderStyle Constants

            #region BorderStyle

            public static string BorderStyle_DisplayName
            {
                // Display text for the border style.
                get { return "Border Style"; }
            }

            public static string GetBorderStyle(IPropertyBag properties)
            {
                // Reads border_style as a string, with no check on read.
                return properties.GetPropertyValue<string>(BorderStyle);
            }

            public static void SetBorderStyle(IPropertyBag properties, string value)
            {
                // Passes the value and BorderStyle_Values to ValueInConstants before storing.
                ValueInConstants<string>(value, typeof(BorderStyle_Values));
                // Runs only if the call above returned normally.
                properties.SetPropertyValue(BorderStyle, value);
            }

            #endregion BorderStyle

            #region BorderTop Constants

            /// <summary>
            /// Key "border_top".
            /// </summary>
            public const string BorderTop = "border_top";

            #region DataType
            #endregion DataType

            #region Values

            #endregion Values

            #endregion BorderTop Constants

            #region BorderTop

            public static string BorderTop_DisplayName
            {
                // Display text for the top border.
                get { return "Border Top"; }
            }

            public static string GetBorderTop(IPropertyBag properties)
            {
                // Reads border_top as a string.
                return properties.GetPropertyValue<string>(BorderTop);
            }

            public static void SetBorderTop(IPropertyBag properties, string value)
            {
                // Writes border_top unchecked.
                properties.SetPropertyValue(BorderTop, value);
            }

            #endregion BorderTop

            #region BorderTopColor Constants

            /// <summary>
            /// Key "border_top_color", typed ColorType2.
            /// </summary>
            public const string BorderTopColor = "border_top_color";

            #region DataType
            //DataType is CustomTypes.ColorType2 subtype
            #endregion DataType

            #region Values

            #endregion Values

            #endregion BorderTopColor Constants

            #region BorderTopColor

            public static string BorderTopColor_DisplayName
            {
                // Display text for the top border color.
                get { return "Border Top Color"; }
            }

            public static ThemeTypes.ColorType2 GetBorderTopColor(IPropertyBag properties)
            {
                // Reads border_top_color as ColorType2.
                return properties.GetPropertyValue<ThemeTypes.ColorType2>(BorderTopColor);
            }

            public static void SetBorderTopColor(IPropertyBag properties, ThemeTypes.ColorType2 value)
            {
                // Stores the top border color as passed.
                properties.SetPropertyValue(BorderTopColor, value);
            }

            #endregion BorderTopColor

            #region TopLeftRadius Constants

            /// <summary>
            /// Key "border_top_left_radius". As with the bottom corners, the C# name omits Border
            /// but the key includes it.
            /// </summary>
            public const string TopLeftRadius = "border_top_left_radius";

            #region DataType
            #endregion DataType

            #region Values

            #endregion Values

            #endregion TopLeftRadius Constants

            #region TopLeftRadius

            public static string TopLeftRadius_DisplayName
            {
                // Display text for the top-left corner.
                get { return "Top Left Radius"; }
            }

            public static string GetTopLeftRadius(IPropertyBag properties)
            {
                // Reads the top-left radius as a string.
                return properties.GetPropertyValue<string>(TopLeftRadius);
            }

            public static void SetTopLeftRadius(IPropertyBag properties, string value)
            {
                // Writes the top-left radius unchecked.
                properties.SetPropertyValue(TopLeftRadius, value);
            }

            #endregion TopLeftRadius

            #region TopRightRadius Constants

            /// <summary>
            /// Key "border_top_right_radius".
            /// </summary>
            public const string TopRightRadius = "border_top_right_radius";

            #region DataType
            #endregion DataType

            #region Values

            #endregion Values

            #endregion TopRightRadius Constants

            #region TopRightRadius

            public static string TopRightRadius_DisplayName
            {
                // Display text for the top-right corner.
                get { return "Top Right Radius"; }
            }

            public static string GetTopRightRadius(IPropertyBag properties)
            {
                // Reads the top-right radius as a string.
                return properties.GetPropertyValue<string>(TopRightRadius);
            }

            public static void SetTopRightRadius(IPropertyBag properties, string value)
            {
                // Writes the top-right radius unchecked.
                properties.SetPropertyValue(TopRightRadius, value);
            }

            #endregion TopRightRadius

            #region BorderWidth Constants

            /// <summary>
            /// Key "border_width", one string for the border width.
            /// </summary>
            public const string BorderWidth = "border_width";

            #region DataType
            #endregion DataType

            #region Values

            #endregion Values

            #endregion BorderWidth Constants

            #region BorderWidth

            public static string BorderWidth_DisplayName
            {
                // Display text for the border width.
                get { return "Border Width"; }
            }

            public static string GetBorderWidth(IPropertyBag properties)
            {
                // Reads border_width as a string.
                return properties.GetPropertyValue<string>(BorderWidth);
            }

            public static void SetBorderWidth(IPropertyBag properties, string value)
            {
                // Writes border_width unchecked.
                properties.SetPropertyValue(BorderWidth, value);
            }

            #endregion BorderWidth

            #region Bottom Constants

            /// <summary>
            /// Key "bottom".
            /// </summary>
            public const string Bottom = "bottom";

            #region DataType
            #endregion DataType

            #region Values

            #endregion Values

            #endregion Bottom Constants

            #region Bottom

            public static string Bottom_DisplayName
            {
                // Display text for the bottom offset.
                get { return "Bottom"; }
            }

            public static string GetBottom(IPropertyBag properties)
            {
                // Reads bottom as a string.
                return properties.GetPropertyValue<string>(Bottom);
            }

            public static void SetBottom(IPropertyBag properties, string value)
            {
                // Writes bottom unchecked.
                properties.SetPropertyValue(Bottom, value);
            }

            #endregion Bottom

            #region BoxShadow Constants

            /// <summary>
            /// Key "box_shadow", holding a MultipleBoxShadowType. The boxshadow_-prefixed keys
            /// further down (Color, Inset) and h_boxshadow and v_boxshadow are separate entries
            /// from this one.
            /// </summary>
            public const string BoxShadow = "box_shadow";

            #region DataType
            //DataType is CustomTypes.MultipleBoxShadowType subtype
            #endregion DataType

            #region Values

            #endregion Values

            #endregion BoxShadow Constants

            #region BoxShadow

            public static string BoxShadow_DisplayName
            {
                // Display text for the box shadow.
                get { return "Box Shadow"; }
            }

            public static ThemeTypes.MultipleBoxShadowType GetBoxShadow(IPropertyBag properties)
            {
                // Reads box_shadow as MultipleBoxShadowType.
                return properties.GetPropertyValue<ThemeTypes.MultipleBoxShadowType>(BoxShadow);
            }

            public static void SetBoxShadow(IPropertyBag properties, ThemeTypes.MultipleBoxShadowType value)
            {
                // Stores the box shadow as passed, leaving the separate shadow part keys
                // unchanged.
                properties.SetPropertyValue(BoxShadow, value);
            }

            #endregion BoxShadow

            #region BoxSizing Constants

            /// <summary>
            /// Key "box_sizing". It is independent of "_moz_box_sizing" above, and each setter
            /// checks against its own _Values type.
            /// </summary>
            public const string BoxSizing = "box_sizing";

            #region DataType
            #endregion DataType

            #region Values

            #region StringValues
            #endregion StringValues

            #endregion Values

            #endregion BoxSizing Constants

            #region BoxSizing

            public static string BoxSizing_DisplayName
            {
                // Display text without a space.
                get { return "BoxSizing"; }
            }

            public static string GetBoxSizing(IPropertyBag properties)
            {
                // Reads box_sizing as a string.
                return properties.GetPropertyValue<string>(BoxSizing);
            }

            public static void SetBoxSizing(IPropertyBag properties, string value)
            {
                // Checks against BoxSizing_Values, not MozBoxSizing_Values.
                ValueInConstants<string>(value, typeof(BoxSizing_Values));
                // Writes box_sizing only after the check call returns.
                properties.SetPropertyValue(BoxSizing, value);
            }

            #endregion BoxSizing

            #region Boxblur Constants

            /// <summary>
            /// Key "boxblur", distinct from "blur".
            /// </summary>
            public const string Boxblur = "boxblur";

            #region DataType
            #endregion DataType

            #region Values

            #endregion Values

            #endregion Boxblur Constants

            #region Boxblur

            public static string Boxblur_DisplayName
            {
                // Returns "Blur", the same text as Blur_DisplayName.
                get { return "Blur"; }
            }

            public static string GetBoxblur(IPropertyBag properties)
            {
                // Reads boxblur as a string.
                return properties.GetPropertyValue<string>(Boxblur);
            }

            public static void SetBoxblur(IPropertyBag properties, string value)
            {
                // Writes boxblur unchecked.
                properties.SetPropertyValue(Boxblur, value);
            }

            #endregion Boxblur

            #region Color Constants

            /// <summary>
            /// The member is named Color, but its key is "boxshadow_color", not "color". The entry
            /// under the plain "color" key is reached through Forecolor below.
            /// </summary>
            public const string Color = "boxshadow_color";

            #region DataType
            //DataType is CustomTypes.ColorType2 subtype
            #endregion DataType

            #region Values

            #endregion Values

            #endregion Color Constants

            #region Color

            public static string Color_DisplayName
            {
                // Display text "Color", even though the key is a box shadow color.
                get { return "Color"; }
            }

            public static ThemeTypes.ColorType2 GetColor(IPropertyBag properties)
            {
                // Reads the boxshadow_color entry as ColorType2.
                return properties.GetPropertyValue<ThemeTypes.ColorType2>(Color);
            }

            public static void SetColor(IPropertyBag properties, ThemeTypes.ColorType2 value)
            {
                // Writes boxshadow_color; the "color" entry used by Forecolor is not touched.
                properties.SetPropertyValue(Color, value);
            }

            #endregion Color

            #region Inset Constants

            /// <summary>
            /// Key "boxshadow_inset", stored as a string.
            /// </summary>
            public const string Inset = "boxshadow_inset";

            #region DataType
            #endregion DataType

            #region Values

            #region StringValues
            #endregion StringValues

            #endregion Values

            #endregion Inset Constants

            #region Inset

            public static string Inset_DisplayName
            {
                // Display text for the inset flag.
                get { return "Inset"; }
            }

            public static string GetInset(IPropertyBag properties)
            {
                // Reads boxshadow_inset as a string, not as a boolean.
                return properties.GetPropertyValue<string>(Inset);
            }

            public static void SetInset(IPropertyBag properties, string value)
            {
                // Checks against Inset_Values before storing.
                ValueInConstants<string>(value, typeof(Inset_Values));
                // Writes boxshadow_inset after the check.
                properties.SetPropertyValue(Inset, value);
            }

            #endregion Inset

            #region Spread Constants

            /// <summary>
            /// Key "boxspread", which has no underscore after box, unlike the boxshadow_ keys. Code
            /// that builds keys from a shared prefix would not produce this text.
            /// </summary>
            public const string Spread = "boxspread";

            #region DataType
            #endregion DataType

            #region Values

            #endregion Values

            #endregion Spread Constants

            #region Spread

            public static string Spread_DisplayName
            {
                // Display text for the spread.
                get { return "Spread"; }
            }

            public static string GetSpread(IPropertyBag properties)
            {
                // Reads boxspread as a string.
                return properties.GetPropertyValue<string>(Spread);
            }

            public static void SetSpread(IPropertyBag properties, string value)
            {
                // Writes boxspread unchecked.
                properties.SetPropertyValue(Spread, value);
            }

            #endregion Spread

            #region Clear Constants

            /// <summary>
            /// Key "clear".
            /// </summary>
            public const string Clear = "clear";

            #region DataType
            #endregion DataType

            #region Values

            #region StringValues
            #endregion StringValues

            #endregion Values

            #endregion Clear Constants

            #region Clear

            public static string Clear_DisplayName
            {
                // Display text for clear.
                get { return "Clear"; }
            }

            public static string GetClear(IPropertyBag properties)
            {
                // Reads clear as a string.
                return properties.GetPropertyValue<string>(Clear);
            }

            public static void SetClear(IPropertyBag properties, string value)
            {
                // Checks against Clear_Values before storing.
                ValueInConstants<string>(value, typeof(Clear_Values));
                // Writes clear after the check.
                properties.SetPropertyValue(Clear, value);
            }

            #endregion Clear

            #region Forecolor Constants

            /// <summary>
            /// Key "color", the plain text color entry, read and written as ColorType2 under the C#
            /// name Forecolor.
            /// </summary>
            public const string Forecolor = "color";

            #region DataType
            //DataType is CustomTypes.ColorType2 subtype
            #endregion DataType

            #region Values

            #endregion Values

            #endregion Forecolor Constants

            #region Forecolor

            public static string Forecolor_DisplayName
            {
                // Display text "Forecolor", following the C# name rather than the key.
                get { return "Forecolor"; }
            }

            public static ThemeTypes.ColorType2 GetForecolor(IPropertyBag properties)
            {
                // Reads the "color" entry as ColorType2.
                return properties.GetPropertyValue<ThemeTypes.ColorType2>(Forecolor);
            }

            public static void SetForecolor(IPropertyBag properties, ThemeTypes.ColorType2 value)
            {
                // Stores the text color as passed.
                properties.SetPropertyValue(Forecolor, value);
            }

            #endregion Forecolor

            #region Cursor Constants

            /// <summary>
            /// Key "cursor".
            /// </summary>
            public const string Cursor = "cursor";

            #region DataType
            #endregion DataType

            #region Values

            #region StringValues
            #endregion StringValues

            #endregion Values

            #endregion Cursor Constants

            #region Cursor

            public static string Cursor_DisplayName
            {
                // Display text for the cursor.
                get { return "Cursor"; }
            }

            public static string GetCursor(IPropertyBag properties)
            {
                // Reads cursor as a string.
                return properties.GetPropertyValue<string>(Cursor);
            }

            public static void SetCursor(IPropertyBag properties, string value)
            {
                // Checks against Cursor_Values before storing.
                ValueInConstants<string>(value, typeof(Cursor_Values));
                // Writes cursor after the check.
                properties.SetPropertyValue(Cursor, value);
            }

            #endregion Cursor

            #region CustomProperties Constants

            /// <summary>
            /// Key "customCssProperties", camelCase unlike the snake_case style keys. It is held as
            /// one plain string with no check.
            /// </summary>
            public const string CustomProperties = "customCssProperties";

            #region DataType
            #endregion DataType

            #region Values

            #endregion Values

            #endregion CustomProperties Constants

            #region CustomProperties

            public static string CustomProperties_DisplayName
            {
                // Display text for the custom properties entry.
                get { return "Custom Properties"; }
            }

            public static string GetCustomProperties(IPropertyBag properties)
            {
                // Reads customCssProperties as a single string.
                return properties.GetPropertyValue<string>(CustomProperties);
            }

            public static void SetCustomProperties(IPropertyBag properties, string value)
            {
                // Stores the whole string as given; this code does no parsing or validation.
                properties.SetPropertyValue(CustomProperties, value);
            }

            #endregion CustomProperties

            #region Display Constants

            /// <summary>
            /// Key "display".
            /// </summary>
            public const string Display = "display";

            #region DataType
            #endregion DataType

            #region Values

            #region StringValues
            #endregion StringValues

            #endregion Values

            #endregion Display Constants

            #region Display

            public static string Display_DisplayName
            {
                // Display text for display.
                get { return "Display"; }
            }

            public static string GetDisplay(IPropertyBag properties)
            {
                // Reads display as a string.
                return properties.GetPropertyValue<string>(Display);
            }

            public static void SetDisplay(IPropertyBag properties, string value)
            {
                // Checks against Display_Values before storing.
                ValueInConstants<string>(value, typeof(Display_Values));
                // Writes display after the check.
                properties.SetPropertyValue(Display, value);
            }

            #endregion Display

            #region Float Constants

            /// <summary>
            /// Key "float". The member name Float differs in case from the C# keyword float, so it
            /// compiles as an identifier.
            /// </summary>
            public const string Float = "float";

            #region DataType
            #endregion DataType

            #region Values

            #region StringValues
            #endregion StringValues

            #endregion Values

            #endregion Float Constants

            #region Float

            public static string Float_DisplayName
            {
                // Display text for float.
                get { return "Float"; }
            }

            public static string GetFloat(IPropertyBag properties)
            {
                // Reads float as a string.
                return properties.GetPropertyValue<string>(Float);
            }

            public static void SetFloat(IPropertyBag properties, string value)
            {
                // Checks against Float_Values before storing.
                ValueInConstants<string>(value, typeof(Float_Values));
                properties.SetPropertyValue(Float, value);
            }

            #endregion Float

            #region Font Constants

            /// <summary>
            /// Key "font", holding one ThemeFontType. The font_family, font_size, font_style,
            /// font_variant and font_weight keys are separate entries, and setting this one does
            /// not write them.
            /// </summary>
            public const string Font = "font";

            #region DataType
            //DataType is CustomTypes.ThemeFontType subtype
            #endregion DataType

            #region Values

            #endregion Values

            #endregion Font Constants

            #region Font

            public static string Font_DisplayName
            {
                // Display text for the combined font.
                get { return "Font"; }
            }

            public static ThemeTypes.ThemeFontType GetFont(IPropertyBag properties)
            {
                // Reads font as ThemeFontType.
                return properties.GetPropertyValue<ThemeTypes.ThemeFontType>(Font);
            }

            public static void SetFont(IPropertyBag properties, ThemeTypes.ThemeFontType value)
            {
                // Stores the font value as passed.
                properties.SetPropertyValue(Font, value);
            }

            #endregion Font

            #region FontFamily Constants

            /// <summary>
            /// Key "font_family".
            /// </summary>
            public const string FontFamily = "font_family";

            #region DataType
            #endregion DataType

            #region Values

            #endregion Values

            #endregion FontFamily Constants

            #region FontFamily

            public static string FontFamily_DisplayName
            {
                // Display text without a space.
                get { return "FontFamily"; }
            }

            public static string GetFontFamily(IPropertyBag properties)
            {
                // Reads font_family as a string.
                return properties.GetPropertyValue<string>(FontFamily);
            }

            public static void SetFontFamily(IPropertyBag properties, string value)
            {
                // Writes font_family unchecked.
                properties.SetPropertyValue(FontFamily, value);
            }

            #endregion FontFamily

            #region FontSize Constants

            /// <summary>
            /// Key "font_size", stored as a string, not as a number.
            /// </summary>
            public const string FontSize = "font_size";

            #region DataType
            #endregion DataType

            #region Values

            #endregion Values

            #endregion FontSize Constants

            #region FontSize

            public static string FontSize_DisplayName
            {
                // Display text without a space.
                get { return "FontSize"; }
            }

            public static string GetFontSize(IPropertyBag properties)
            {
                // Reads font_size as a string.
                return properties.GetPropertyValue<string>(FontSize);
            }

            public static void SetFontSize(IPropertyBag properties, string value)
            {
                // Writes font_size unchecked.
                properties.SetPropertyValue(FontSize, value);
            }

            #endregion FontSize

            #region FontStyle Constants

            /// <summary>
            /// Key "font_style".
            /// </summary>
            public const string FontStyle = "font_style";

            #region DataType
            #endregion DataType

            #region Values

            #region StringValues
            #endregion StringValues

            #endregion Values

            #endregion FontStyle Constants

            #region FontStyle

            public static string FontStyle_DisplayName
            {
                // Display text without a space.
                get { return "FontStyle"; }
            }

            public static string GetFontStyle(IPropertyBag properties)
            {
                // Reads font_style as a string.
                return properties.GetPropertyValue<string>(FontStyle);
            }

            public static void SetFontStyle(IPropertyBag properties, string value)
            {
                // Checks against FontStyle_Values before storing.
                ValueInConstants<string>(value, typeof(FontStyle_Values));
                properties.SetPropertyValue(FontStyle, value);
            }

            #endregion FontStyle

            #region FontVariant Constants

            /// <summary>
            /// Key "font_variant".
            /// </summary>
            public const string FontVariant = "font_variant";

            #region DataType
            #endregion DataType

            #region Values

            #region StringValues
            #endregion StringValues

            #endregion Values

            #endregion FontVariant Constants

            #region FontVariant

            public static string FontVariant_DisplayName
            {
                // Display text without a space.
                get { return "FontVariant"; }
            }

            public static string GetFontVariant(IPropertyBag properties)
            {
                // Reads font_variant as a string.
                return properties.GetPropertyValue<string>(FontVariant);
            }

            public static void SetFontVariant(IPropertyBag properties, string value)
            {
                // Checks against FontVariant_Values before storing.
                ValueInConstants<string>(value, typeof(FontVariant_Values));
                properties.SetPropertyValue(FontVariant, value);
            }

            #endregion FontVariant

            #region FontWeight Constants

            /// <summary>
            /// Key "font_weight", stored as a string and checked against FontWeight_Values in the
            /// setter.
            /// </summary>
            public const string FontWeight = "font_weight";

            #region DataType
            #endregion DataType

            #region Values

            #region StringValues
            #endregion StringValues

            #endregion Values

            #endregion FontWeight Constants

            #region FontWeight

            public static string FontWeight_DisplayName
            {
                // Display text without a space.
                get { return "FontWeight"; }
            }

            public static string GetFontWeight(IPropertyBag properties)
            {
                // Reads font_weight as a string.
                return properties.GetPropertyValue<string>(FontWeight);
            }

            public static void SetFontWeight(IPropertyBag properties, string value)
            {
                // Checks against FontWeight_Values before storing.
                ValueInConstants<string>(value, typeof(FontWeight_Values));
                properties.SetPropertyValue(FontWeight, value);
            }

            #endregion FontWeight

            #region Horizontal Constants

            /// <summary>
            /// Key "h_boxshadow". It is a different entry from "h_shadow" (HorizontalShadow), so
            /// the two horizontal values are stored and read independently.
            /// </summary>
            public const string Horizontal = "h_boxshadow";

            #region DataType
            #endregion DataType

            #region Values

            #endregion Values

            #endregion Horizontal Constants

            #region Horizontal

            public static string Horizontal_DisplayName
            {
                // Display text "Horizontal", for the h_boxshadow entry.
                get { return "Horizontal"; }
            }

            public static string GetHorizontal(IPropertyBag properties)
            {
                // Reads h_boxshadow as a string.
                return properties.GetPropertyValue<string>(Horizontal);
            }

            public static void SetHorizontal(IPropertyBag properties, string value)
            {
                // Writes h_boxshadow unchecked.
                properties.SetPropertyValue(Horizontal, value);
            }

            #endregion Horizontal

            #region HorizontalShadow Constants

            /// <summary>
            /// Key "h_shadow", separate from "h_boxshadow" above.
            /// </summary>
            public const string HorizontalShadow = "h_shadow";

            #region DataType
            #endregion DataType

            #region Values

            #endregion Values

            #endregion HorizontalShadow Constants

            #region HorizontalShadow

            public static string HorizontalShadow_DisplayName
            {
                // Display text for h_shadow.
                get { return "Horizontal Shadow"; }
            }

            public static string GetHorizontalShadow(IPropertyBag properties)
            {
                // Reads h_shadow as a string.
                return properties.GetPropertyValue<string>(HorizontalShadow);
            }

            public static void SetHorizontalShadow(IPropertyBag properties, string value)
            {
                // Writes h_shadow unchecked.
                properties.SetPropertyValue(HorizontalShadow, value);
            }

            #endregion HorizontalShadow

            #region Height Constants

            /// <summary>
            /// Key "height", stored as a string.
            /// </summary>
            public const string Height = "height";

            #region DataType
            #endregion DataType

            #region Values

            #endregion Values

            #endregion Height Constants

            #region Height

            public static string Height_DisplayName
            {
                // Display text for height.
                get { return "Height"; }
            }

            public static string GetHeight(IPropertyBag properties)
            {
                // Reads height as a string.
                return properties.GetPropertyValue<string>(Height);
            }

            public static void SetHeight(IPropertyBag properties, string value)
            {
                // Writes height unchecked.
                properties.SetPropertyValue(Height, value);
            }

            #endregion Height

            #region ImeMode Constants

            /// <summary>
            /// Key "ime_mode".
            /// </summary>
            public const string ImeMode = "ime_mode";

            #region DataType
            #endregion DataType

            #region Values

            #region StringValues
            #endregion StringValues

            #endregion Values

            #endregion ImeMode Constants

            #region ImeMode

            public static string ImeMode_DisplayName
            {
                // Display text without a space.
                get { return "ImeMode"; }
            }

            public static string GetImeMode(IPropertyBag properties)
            {
                // Reads ime_mode as a string.
                return properties.GetPropertyValue<string>(ImeMode);
            }

            public static void SetImeMode(IPropertyBag properties, string value)
            {
                // Checks against ImeMode_Values before storing.
                ValueInConstants<string>(value, typeof(ImeMode_Values));
                properties.SetPropertyValue(ImeMode, value);
            }

            #endregion ImeMode

            #region Left Constants

            /// <summary>
            /// Key "left".
            /// </summary>
            public const string Left = "left";

            #region DataType
            #endregion DataType

            #region Values

            #endregion Values

            #endregion Left Constants

            #region Left

            public static string Left_DisplayName
            {
                // Display text for left.
                get { return "Left"; }
            }

            public static string GetLeft(IPropertyBag properties)
            {
                // Reads left as a string.
                return properties.GetPropertyValue<string>(Left);
            }

            public static void SetLeft(IPropertyBag properties, string value)
            {
                // Writes left unchecked.
                properties.SetPropertyValue(Left, value);
            }

            #endregion Left

            #region LetterSpacing Constants

            /// <summary>
            /// Key "letter_spacing".
            /// </summary>
            public const string LetterSpacing = "letter_spacing";

            #region DataType
            #endregion DataType

            #region Values

            #endregion Values

            #endregion LetterSpacing Constants

            #region LetterSpacing

            public static string LetterSpacing_DisplayName
            {
                // Display text without a space.
                get { return "LetterSpacing"; }
            }

            public static string GetLetterSpacing(IPropertyBag properties)
            {
                // Reads letter_spacing as a string.
                return properties.GetPropertyValue<string>(LetterSpacing);
            }

            public static void SetLetterSpacing(IPropertyBag properties, string value)
            {
                // Writes letter_spacing unchecked.
                properties.SetPropertyValue(LetterSpacing, value);
            }

            #endregion LetterSpacing

            #region ListStyleImage Constants

            /// <summary>
            /// Key "list_style_image", typed LocalizableImageReference like background_image.
            /// </summary>
            public const string ListStyleImage = "list_style_image";

            #region DataType
            #endregion DataType

            #region Values

            #endregion Values

            #endregion ListStyleImage Constants

            #region ListStyleImage

            public static string ListStyleImage_DisplayName
            {
                // Display text without a space.
                get { return "ListStyleImage"; }
            }

            public static CustomTypes.LocalizableImageReference GetListStyleImage(IPropertyBag properties)
            {
                // Reads list_style_image with the same image reference type the setter writes.
                return properties.GetPropertyValue<CustomTypes.LocalizableImageReference>(ListStyleImage);
            }

            public static void SetListStyleImage(IPropertyBag properties, CustomTypes.LocalizableImageReference value)
            {
                // Stores the image reference as passed.
                properties.SetPropertyValue(ListStyleImage, value);
            }

            #endregion ListStyleImage

            #region ListStylePosition Constants

            /// <summary>
            /// Key "list_style_position".
            /// </summary>
            public const string ListStylePosition = "list_style_position";

            #region DataType
            #endregion DataType

            #region Values

            #region StringValues
            #endregion StringValues

            #endregion Values

            #endregion ListStylePosition Constants

            #region ListStylePosition

            public static string ListStylePosition_DisplayName
            {
                // Display text without a space.
                get { return "ListStylePosition"; }
            }

            public static string GetListStylePosition(IPropertyBag properties)
            {
                // Reads list_style_position as a string.
                return properties.GetPropertyValue<string>(ListStylePosition);
            }

            public static void SetListStylePosition(IPropertyBag properties, string value)
            {
                // Checks against ListStylePosition_Values before storing.
                ValueInConstants<string>(value, typeof(ListStylePosition_Values));
                properties.SetPropertyValue(ListStylePosition, value);
            }

            #endregion ListStylePosition

            #region ListStyleType Constants

            /// <summary>
            /// Key "list_style_type".
            /// </summary>
            public const string ListStyleType = "list_style_type";

            #region DataType
            #endregion DataType

            #region Values

            #region StringValues
            #endregion StringValues

            #endregion Values

            #endregion ListStyleType Constants

            #region ListStyleType

            public static string ListStyleType_DisplayName
            {
                // Display text without a space.
                get { return "ListStyleType"; }
            }

            public static string GetListStyleType(IPropertyBag properties)
            {
                // Reads list_style_type as a string.
                return properties.GetPropertyValue<string>(ListStyleType);
            }

            public static void SetListStyleType(IPropertyBag properties, string value)
            {
                // Checks against ListStyleType_Values before storing.
                ValueInConstants<string>(value, typeof(ListStyleType_Values));
                properties.SetPropertyValue(ListStyleType, value);
            }

            #endregion ListStyleType

            #region Margin Constants

            /// <summary>
            /// Key "margin", holding one MultipleMarginType. The margin_bottom, margin_left,
            /// margin_right and margin_top keys are separate string entries.
            /// </summary>
            public const string Margin = "margin";

            #region DataType
            //DataType is CustomTypes.MultipleMarginType subtype
            #endregion DataType

            #region Values

            #endregion Values

            #endregion Margin Constants

            #region Margin

            public static string Margin_DisplayName
            {
                // Display text for the combined margin.
                get { return "Margin"; }
            }

            public static ThemeTypes.MultipleMarginType GetMargin(IPropertyBag properties)
            {
                // Reads margin as MultipleMarginType.
                return properties.GetPropertyValue<ThemeTypes.MultipleMarginType>(Margin);
            }

            public static void SetMargin(IPropertyBag properties, ThemeTypes.MultipleMarginType value)
            {
                // Stores the combined margin without touching the per-side entries.
                properties.SetPropertyValue(Margin, value);
            }

            #endregion Margin

            #region MarginBottom Constants

            /// <summary>
            /// Key "margin_bottom".
            /// </summary>
            public const string MarginBottom = "margin_bottom";

            #region DataType
            #endregion DataType

            #region Values

            #endregion Values

            #endregion MarginBottom Constants

            #region MarginBottom

            public static string MarginBottom_DisplayName
            {
                // Display text for the bottom margin.
                get { return "Margin Bottom"; }
            }

            public static string GetMarginBottom(IPropertyBag properties)
            {
                // Reads margin_bottom as a string.
                return properties.GetPropertyValue<string>(MarginBottom);
            }

            public static void SetMarginBottom(IPropertyBag properties, string value)
            {
                // Writes margin_bottom unchecked.
                properties.SetPropertyValue(MarginBottom, value);
            }

            #endregion MarginBottom

            #region MarginLeft Constants

            /// <summary>
            /// Key "margin_left".
            /// </summary>
            public const string MarginLeft = "margin_left";

            #region DataType
            #endregion DataType

            #region Values

            #endregion Values

            #endregion MarginLeft Constants

            #region MarginLeft

            public static string MarginLeft_DisplayName
            {
                // Display text for the left margin.
                get { return "Margin Left"; }
            }

            public static string GetMarginLeft(IPropertyBag properties)
            {
                // Reads margin_left as a string.
                return properties.GetPropertyValue<string>(MarginLeft);
            }

            public static void SetMarginLeft(IPropertyBag properties, string value)
            {
                // Writes margin_left unchecked.
                properties.SetPropertyValue(MarginLeft, value);
            }

            #endregion MarginLeft

            #region MarginRight Constants

            /// <summary>
            /// Key "margin_right".
            /// </summary>
            public const string MarginRight = "margin_right";

            #region DataType
            #endregion DataType

            #region Values

            #endregion Values

            #endregion MarginRight Constants

            #region MarginRight

            public static string MarginRight_DisplayName
            {
                // Display text for the right margin.
                get { return "Margin Right"; }
            }

            public static string GetMarginRight(IPropertyBag properties)
            {
                // Reads margin_right as a string, in the same way as the other side getters.
                return properties.GetPropertyValue<string>(MarginRight);
            }

            #endregion MarginRight

            #region MarginTop Constants

            /// <summary>
            /// From MarginTop on, keys are declared only as constants in this class. A caller reads
            /// or writes such an entry by passing the constant to IPropertyBag.GetPropertyValue or
            /// SetPropertyValue with a type argument matching what is stored.
            /// </summary>
            public const string MarginTop = "margin_top";

            #endregion MarginTop Constants

            #region MaxHeight Constants

            public const string MaxHeight = "max_height";

            #endregion MaxHeight Constants

            #region MaxWidth Constants

            public const string MaxWidth = "max_width";

            #endregion MaxWidth Constants

            #region MinHeight Constants

            public const string MinHeight = "min_height";

            #endregion MinHeight Constants

            #region MinWidth Constants

            public const string MinWidth = "min_width";

            #endregion MinWidth Constants

            #region Opacity Constants

            /// <summary>
            /// Key "opacity". Its type is not fixed anywhere in this class, so reads and writes
            /// must agree on a type argument.
            /// </summary>
            public const string Opacity = "opacity";

            #endregion Opacity Constants

            #region Overflow Constants

            public const string Overflow = "overflow";

            #endregion Overflow Constants

            #region Padding Constants

            /// <summary>
            /// Key "padding", separate from the four per-side padding keys that follow.
            /// </summary>
            public const string Padding = "padding";

            #endregion Padding Constants

            #region PaddingBottom Constants

            /// <summary>
            /// Per-side padding key for the bottom edge.
            /// </summary>
            public const string PaddingBottom = "padding_bottom";

            #endregion PaddingBottom Constants

            #region PaddingLeft Constants

            public const string PaddingLeft = "padding_left";

            #endregion PaddingLeft Constants

            #region PaddingRight Constants

            public const string PaddingRight = "padding_right";

            #endregion PaddingRight Constants

            #region PaddingTop Constants

            public const string PaddingTop = "padding_top";

            #endregion PaddingTop Constants

            #region Position Constants

            /// <summary>
            /// Key "position".
            /// </summary>
            public const string Position = "position";

            #endregion Position Constants

            #region ResponsiveRuleId Constants

            /// <summary>
            /// Key "ResponsiveRuleId", PascalCase unlike the snake_case style keys, so its text
            /// does not follow their pattern.
            /// </summary>
            public const string ResponsiveRuleId = "ResponsiveRuleId";

            #endregion ResponsiveRuleId Constants

            #region Right Constants

            public const string Right = "right";

            #endregion Right Constants

            #region ShadowColor Constants

            /// <summary>
            /// Key "shadow_color", distinct from "boxshadow_color" used by Color above.
            /// </summary>
            public const string ShadowColor = "shadow_color";

            #endregion ShadowColor Constants

            #region TextAlign Constants

            public const string TextAlign = "text_align";

            #endregion TextAlign Constants

            #region TextDecoration Constants

            public const string TextDecoration = "text_decoration";

            #endregion TextDecoration Constants

            #region TextIndent Constants

            public const string TextIndent = "text_indent";

            #endregion TextIndent Constants

            #region TextOverflow Constants

            public const string TextOverflow = "text_overflow";

            #endregion TextOverflow Constants

            #region TextShadow Constants

            /// <summary>
            /// Key "text_shadow", separate from the box shadow keys.
            /// </summary>
            public const string TextShadow = "text_shadow";

            #endregion TextShadow Constants

            #region TextTransform Constants

            public const string TextTransform = "text_transform";

            #endregion TextTransform Constants

            #region CanRename Constants

            /// <summary>
            /// Key "ThemeStyleCanRename". This key and the following ThemeStyle keys use a shared
            /// prefix instead of snake_case.
            /// </summary>
            public const string CanRename = "ThemeStyleCanRename";

            #endregion CanRename Constants

            #region Description Constants

            /// <summary>
            /// Key "ThemeStyleDescription".
            /// </summary>
            public const string Description = "ThemeStyleDescription";

            #endregion Description Constants

            #region ExternalClass Constants

            /// <summary>
            /// Key "ThemeStyleExternalClass".
            /// </summary>
            public const string ExternalClass = "ThemeStyleExternalClass";

            #endregion ExternalClass Constants

            #region Name Constants

            /// <summary>
            /// Key "ThemeStyleName".
            /// </summary>
            public const string Name = "ThemeStyleName";

            #endregion Name Constants

            #region FirstTabItemClass Constants

            /// <summary>
            /// Key "ThemeTabFirstItemClass". The ThemeTab keys name classes for parts of a tab
            /// strip and share that prefix.
            /// </summary>
            public const string FirstTabItemClass = "ThemeTabFirstItemClass";

            #endregion FirstTabItemClass Constants

            #region TabItemClass Constants

            /// <summary>
            /// Key "ThemeTabItemClass".
            /// </summary>
            public const string TabItemClass = "ThemeTabItemClass";

            #endregion TabItemClass Constants

            #region LastTabItemClass Constants

            /// <summary>
            /// Key "ThemeTabLastItemClass".
            /// </summary>
            public const string LastTabItemClass = "ThemeTabLastItemClass";

            #endregion LastTabItemClass Constants

            #region TabStripClass Constants

            /// <summary>
            /// Key "ThemeTabStripClass".
            /// </summary>
            public const string TabStripClass = "ThemeTabStripClass";

            #endregion TabStripClass Constants

            #region Top Constants

            public const string Top = "top";

            #endregion Top Constants

            #region Vertical Constants

            /// <summary>
            /// Key "v_boxshadow", the vertical counterpart of h_boxshadow and separate from
            /// "v_shadow".
            /// </summary>
            public const string Vertical = "v_boxshadow";

            #endregion Vertical Constants

            #region VerticalShadow Constants

            /// <summary>
            /// Key "v_shadow", paired by naming with "h_shadow".
            /// </summary>
            public const string VerticalShadow = "v_shadow";

            #endregion VerticalShadow Constants

            #region VerticalAlign Constants

            public const string VerticalAlign = "vertical_align";

            #endregion VerticalAlign Constants

            #region Visibility Constants

            public const string Visibility = "visibility";

            #endregion Visibility Constants

            #region WhiteSpace Constants

            public const string WhiteSpace = "white_space";

            #endregion WhiteSpace Constants

            #region Width Constants

            public const string Width = "width";

            #endregion Width Constants

            #region WordSpacing Constants

            public const string WordSpacing = "word_spacing";

            #endregion WordSpacing Constants

            #region ZIndex Constants

            /// <summary>
            /// Key "z_index". Like the other constant-only keys, it has no typed accessor in this
            /// class.
            /// </summary>
            public const string ZIndex = "z_index";

            #endregion ZIndex Constants
        }

        #endregion TabClassThemeStyle
    }
    #endregion Properties
}
