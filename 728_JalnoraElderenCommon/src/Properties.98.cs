/*
 * Provides typed static get and set helpers over an IPropertyBag for two kinds of theme style: a
 * multimedia class style and a navigation style. Most properties follow one pattern. A
 * _DisplayName string gives a readable label, a getter calls GetPropertyValue<T> with the
 * property's key, and a setter calls SetPropertyValue with that same key. The bag passed in is the
 * only state; the helpers keep none of their own, so two calls on the same bag see each other's
 * writes and calls on different bags never do. Fixed-choice values pair an enum, whose
 * EnumerationValue attributes give the text, with a _Values class of matching string constants.
 * The alignment and mode setters hand the incoming value and such a class to ValueInConstants
 * before storing it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;
using Jalnora.Common.Helpers;
using Jalnora.Udm.Framework;
using Jalnora.Common.Properties;
using Jalnora.Common;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Framework;


namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
        public static partial class MultimediaSDClassThemeStyle
        {
            /// <summary>
            /// Returns the margin-bottom text exactly as GetPropertyValue&lt;string&gt; yields it
            /// for the MarginBottom key. No parsing, trimming or unit handling happens here, so
            /// callers receive the stored text unchanged.
            /// </summary>
            public static string GetMarginBottom(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.MultimediaSDClassThemeStyle.MarginBottom);
            }
            /// <summary>
            /// Writes the text straight through to the bag. Unlike the alignment setters, there is
            /// no ValueInConstants call first, so any string, empty text included, reaches
            /// SetPropertyValue under the MarginBottom key.
            /// </summary>
            public static void SetMarginBottom(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.MultimediaSDClassThemeStyle.MarginBottom, value);
            }
            /// <summary>
            /// The display name is a fixed English label kept apart from the key. Changing this
            /// text alters only what is shown for the property; the getter and setter below keep
            /// using the MarginLeft key.
            /// </summary>
            public static string MarginLeft_DisplayName { get { return "Margin Left"; } }
            /// <summary>
            /// Margins are held as four separate string entries, one per side. Reading one side
            /// never consults the others, so a caller wanting all four margins makes four calls
            /// against the same bag.
            /// </summary>
            public static string GetMarginLeft(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.MultimediaSDClassThemeStyle.MarginLeft);
            }
            public static void SetMarginLeft(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.MultimediaSDClassThemeStyle.MarginLeft, value);
            }
            public static string MarginRight_DisplayName { get { return "Margin Right"; } }
            public static string GetMarginRight(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.MultimediaSDClassThemeStyle.MarginRight);
            }
            public static void SetMarginRight(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.MultimediaSDClassThemeStyle.MarginRight, value);
            }
            public static string MarginTop_DisplayName { get { return "Margin Top"; } }
            public static string GetMarginTop(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.MultimediaSDClassThemeStyle.MarginTop);
            }
            public static void SetMarginTop(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.MultimediaSDClassThemeStyle.MarginTop, value);
            }
            /// <summary>
            /// This label belongs to the combined padding entry, not to any single side.
            /// </summary>
            public static string Padding_DisplayName { get { return "Padding"; } }
            /// <summary>
            /// Returns the SDMultiplePaddingType stored under the Padding key. That entry is
            /// separate from PaddingBottom, PaddingLeft, PaddingRight and PaddingTop, and nothing
            /// in these helpers keeps the combined value and the four side strings in step, so
            /// writing one leaves the others as they were.
            /// </summary>
            public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultiplePaddingType GetPadding(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultiplePaddingType>(Properties.MultimediaSDClassThemeStyle.Padding);
            }
            /// <summary>
            /// Stores the padding object under the Padding key as given. The four side entries
            /// below are not touched by this call, so they are not derived from this object.
            /// </summary>
            public static void SetPadding(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultiplePaddingType value)
            {
                properties.SetPropertyValue(Properties.MultimediaSDClassThemeStyle.Padding, value);
            }
            /// <summary>
            /// The per-side padding strings mirror the per-side margins: plain text entries, each
            /// with its own key and no check on the value written.
            /// </summary>
            public static string PaddingBottom_DisplayName { get { return "Padding Bottom"; } }
            public static string GetPaddingBottom(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.MultimediaSDClassThemeStyle.PaddingBottom);
            }
            public static void SetPaddingBottom(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.MultimediaSDClassThemeStyle.PaddingBottom, value);
            }
            public static string PaddingLeft_DisplayName { get { return "Padding Left"; } }
            public static string GetPaddingLeft(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.MultimediaSDClassThemeStyle.PaddingLeft);
            }
            public static void SetPaddingLeft(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.MultimediaSDClassThemeStyle.PaddingLeft, value);
            }
            public static string PaddingRight_DisplayName { get { return "Padding Right"; } }
            public static string GetPaddingRight(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.MultimediaSDClassThemeStyle.PaddingRight);
            }
            public static void SetPaddingRight(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.MultimediaSDClassThemeStyle.PaddingRight, value);
            }
            public static string PaddingTop_DisplayName { get { return "Padding Top"; } }
            public static string GetPaddingTop(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.MultimediaSDClassThemeStyle.PaddingTop);
            }
            public static void SetPaddingTop(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.MultimediaSDClassThemeStyle.PaddingTop, value);
            }
            /// <summary>
            /// The label has a space while the key name does not; only this string is meant for
            /// display.
            /// </summary>
            public static string PlaceholderImage_DisplayName { get { return "Placeholder Image"; } }
            /// <summary>
            /// The placeholder image is kept as a LocalizableImageReference object rather than as
            /// text. The getter asks the bag for exactly that type, so the value stored under
            /// PlaceholderImage has to have been written as that type for this read to match.
            /// </summary>
            public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetPlaceholderImage(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(Properties.MultimediaSDClassThemeStyle.PlaceholderImage);
            }
            /// <summary>
            /// Stores the image reference object under the PlaceholderImage key with no further
            /// processing.
            /// </summary>
            public static void SetPlaceholderImage(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
            {
                properties.SetPropertyValue(Properties.MultimediaSDClassThemeStyle.PlaceholderImage, value);
            }
            /// <summary>
            /// Width is text like the margins, not a number, so whatever form of size the caller
            /// writes is kept and returned as written.
            /// </summary>
            public static string Width_DisplayName { get { return "Width"; } }
            public static string GetWidth(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.MultimediaSDClassThemeStyle.Width);
            }
            public static void SetWidth(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.MultimediaSDClassThemeStyle.Width, value);
            }
            /// <summary>
            /// AcceptDrag, DragOver, NoAcceptDrag and StartDraggingClass each store a
            /// ThemeClassReferenceList under their own key. The four drag lists are therefore
            /// independent entries that can be read or replaced one at a time without affecting the
            /// others.
            /// </summary>
            public static string AcceptDrag_DisplayName { get { return "Accept Drag"; } }
            /// <summary>
            /// Returns the whole list object held under AcceptDrag; individual items are not looked
            /// up here, so callers walk the returned list themselves.
            /// </summary>
            public static Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList GetAcceptDrag(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList>(Properties.MultimediaSDClassThemeStyle.AcceptDrag);
            }
            /// <summary>
            /// Replaces the AcceptDrag entry with the list passed in; the call sets the whole entry
            /// and does not merge with any list already stored.
            /// </summary>
            public static void SetAcceptDrag(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList value)
            {
                properties.SetPropertyValue(Properties.MultimediaSDClassThemeStyle.AcceptDrag, value);
            }
            /// <summary>
            /// The label is the single word DragOver, without the space used by the neighbouring
            /// labels, so anything that matches properties by display name has to use it exactly as
            /// written.
            /// </summary>
            public static string DragOver_DisplayName { get { return "DragOver"; } }
            public static Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList GetDragOver(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList>(Properties.MultimediaSDClassThemeStyle.DragOver);
            }
            public static void SetDragOver(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList value)
            {
                properties.SetPropertyValue(Properties.MultimediaSDClassThemeStyle.DragOver, value);
            }
            /// <summary>
            /// The two offset limits are the only int-typed entries in this class; the margins and
            /// sizes around them are strings.
            /// </summary>
            public static string MaxHorizontalOffset_DisplayName { get { return "Max Horizontal Offset"; } }
            /// <summary>
            /// Asks the bag for an int under MaxHorizontalOffset. Because the value is numeric, no
            /// unit travels with it, unlike the text sizes.
            /// </summary>
            public static int GetMaxHorizontalOffset(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(Properties.MultimediaSDClassThemeStyle.MaxHorizontalOffset);
            }
            /// <summary>
            /// Stores the int as given; no range limit is applied here, so negative numbers and
            /// zero reach the bag unchanged.
            /// </summary>
            public static void SetMaxHorizontalOffset(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(Properties.MultimediaSDClassThemeStyle.MaxHorizontalOffset, value);
            }
            /// <summary>
            /// Vertical counterpart of the horizontal limit, with the same int typing and its own
            /// key, so the two limits are set independently.
            /// </summary>
            public static string MaxVerticalOffset_DisplayName { get { return "Max Vertical Offset"; } }
            public static int GetMaxVerticalOffset(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(Properties.MultimediaSDClassThemeStyle.MaxVerticalOffset);
            }
            public static void SetMaxVerticalOffset(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(Properties.MultimediaSDClassThemeStyle.MaxVerticalOffset, value);
            }
            /// <summary>
            /// NoAcceptDrag is the third of the four drag class lists and is stored apart from
            /// AcceptDrag, so setting one leaves the other in place.
            /// </summary>
            public static string NoAcceptDrag_DisplayName { get { return "No Accept Drag"; } }
            public static Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList GetNoAcceptDrag(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList>(Properties.MultimediaSDClassThemeStyle.NoAcceptDrag);
            }
            public static void SetNoAcceptDrag(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList value)
            {
                properties.SetPropertyValue(Properties.MultimediaSDClassThemeStyle.NoAcceptDrag, value);
            }
            /// <summary>
            /// StartDraggingClass completes the four drag lists. Despite the singular name, it is
            /// typed as a ThemeClassReferenceList like the others.
            /// </summary>
            public static string StartDraggingClass_DisplayName { get { return "Start Dragging Class"; } }
            public static Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList GetStartDraggingClass(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList>(Properties.MultimediaSDClassThemeStyle.StartDraggingClass);
            }
            public static void SetStartDraggingClass(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ThemeClassReferenceList value)
            {
                properties.SetPropertyValue(Properties.MultimediaSDClassThemeStyle.StartDraggingClass, value);
            }

            /// <summary>
            /// Each member's EnumerationValue gives the text that stands for it. The member's int
            /// value follows declaration order: Null is 0, Dashed 1, Dotted 2, Double 3, None 4 and
            /// Solid 5. Inserting a member in the middle therefore shifts the numbers of every
            /// member after it.
            /// </summary>
            public enum BorderStyle_Enum
            {
                /// <summary>
                /// Null maps to the empty string. It is a different member from None, which maps to
                /// the text none, so the two are not interchangeable when comparing stored text.
                /// </summary>
                [EnumerationValue("")]
                Null,

                [EnumerationValue("dashed")]
                Dashed,

                [EnumerationValue("dotted")]
                Dotted,

                [EnumerationValue("double")]
                Double,

                [EnumerationValue("none")]
                None,

                [EnumerationValue("solid")]
                Solid,

            }

            /// <summary>
            /// Holds the same six texts as BorderStyle_Enum's attributes, as compile-time
            /// constants. Code can then compare or store raw text without going through the enum,
            /// and the two lists have to be edited together to stay in agreement.
            /// </summary>
            public static class BorderStyle_Values
            {

                /// <summary>
                /// The empty string here lines up with the enum's Null member, just as none lines
                /// up with None.
                /// </summary>
                public const string Null = "";
                public const string Dashed = "dashed";
                public const string Dotted = "dotted";
                public const string Double = "double";
                public const string None = "none";
                public const string Solid = "solid";

            }

            /// <summary>
            /// Unlike the border and scale enums, this one has no Null member and its texts are
            /// capitalised to match the member names exactly: Center stores as Center. Declaration
            /// order gives Center 0, Default 1, Justify 2, Left 3 and Right 4.
            /// </summary>
            public enum LabelHorizontalAlignment_Enum
            {
                [EnumerationValue("Center")]
                Center,

                [EnumerationValue("Default")]
                Default,

                [EnumerationValue("Justify")]
                Justify,

                [EnumerationValue("Left")]
                Left,

                [EnumerationValue("Right")]
                Right,

            }

            /// <summary>
            /// The type of this class is what SetLabelHorizontalAlignment hands to ValueInConstants
            /// along with the value. Adding or removing a constant here changes what that call
            /// receives, even though the setter's own code stays the same.
            /// </summary>
            public static class LabelHorizontalAlignment_Values
            {

                public const string Center = "Center";
                public const string Default = "Default";
                public const string Justify = "Justify";
                public const string Left = "Left";
                public const string Right = "Right";

            }

            /// <summary>
            /// This label names the alignment property; the enum and constants above describe its
            /// possible values.
            /// </summary>
            public static string LabelHorizontalAlignment_DisplayName { get { return "Label Horizontal Alignment"; } }
            /// <summary>
            /// The getter does not go through ValueInConstants. It returns whatever string sits in
            /// the bag, so text written to the key by means other than the setter below comes back
            /// as it is.
            /// </summary>
            public static string GetLabelHorizontalAlignment(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.MultimediaSDClassThemeStyle.LabelHorizontalAlignment);
            }
            /// <summary>
            /// Stores horizontal alignment text, with the value handed to ValueInConstants first.
            /// </summary>
            public static void SetLabelHorizontalAlignment(IPropertyBag properties, string value)
            {
                // ValueInConstants is called before SetPropertyValue, so whatever it does with a
                // value outside Center, Default, Justify, Left and Right happens before the bag is
                // touched. Nothing it returns is kept; it is called only for its own effect.
                Properties.ValueInConstants<string>(value, typeof(Properties.MultimediaSDClassThemeStyle.LabelHorizontalAlignment_Values));
                properties.SetPropertyValue(Properties.MultimediaSDClassThemeStyle.LabelHorizontalAlignment, value);
            }
            /// <summary>
            /// Members run Bottom 0, Default 1, Middle 2 and Top 3 in declaration order. Each
            /// stored text is the member name itself, and the vertical centre is called Middle
            /// rather than Center as in the horizontal enum.
            /// </summary>
            public enum LabelVerticalAlignment_Enum
            {
                [EnumerationValue("Bottom")]
                Bottom,

                [EnumerationValue("Default")]
                Default,

                [EnumerationValue("Middle")]
                Middle,

                [EnumerationValue("Top")]
                Top,

            }

            /// <summary>
            /// The four vertical alignment texts as constants. Their type is passed to
            /// ValueInConstants by SetLabelVerticalAlignment, in the same way the horizontal
            /// constants serve their setter.
            /// </summary>
            public static class LabelVerticalAlignment_Values
            {

                public const string Bottom = "Bottom";
                public const string Default = "Default";
                public const string Middle = "Middle";
                public const string Top = "Top";

            }

            public static string LabelVerticalAlignment_DisplayName { get { return "Label Vertical Alignment"; } }
            /// <summary>
            /// Returns the stored vertical alignment text without checking it against the
            /// constants.
            /// </summary>
            public static string GetLabelVerticalAlignment(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.MultimediaSDClassThemeStyle.LabelVerticalAlignment);
            }
            /// <summary>
            /// Same order of steps as the horizontal setter: the value goes to ValueInConstants
            /// with the vertical constants class first, then it is written under the
            /// LabelVerticalAlignment key.
            /// </summary>
            public static void SetLabelVerticalAlignment(IPropertyBag properties, string value)
            {
                // Passing LabelVerticalAlignment_Values rather than the horizontal class matters.
                // With the wrong class, the call would be given Center, Justify, Left and Right
                // instead of Bottom, Middle and Top.
                Properties.ValueInConstants<string>(value, typeof(Properties.MultimediaSDClassThemeStyle.LabelVerticalAlignment_Values));
                properties.SetPropertyValue(Properties.MultimediaSDClassThemeStyle.LabelVerticalAlignment, value);
            }
            /// <summary>
            /// Label width is plain text with no constants class behind it, so its setter writes
            /// the value with no prior check.
            /// </summary>
            public static string LabelWidth_DisplayName { get { return "Label Width"; } }
            public static string GetLabelWidth(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.MultimediaSDClassThemeStyle.LabelWidth);
            }
            public static void SetLabelWidth(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.MultimediaSDClassThemeStyle.LabelWidth, value);
            }
            /// <summary>
            /// Here member names and stored texts differ. NoScale stores as originalSize,
            /// FillKeepingAspectRatio as scaleAspectFillKeepingAspect, Fill as scaleToFill and Fit
            /// as scaleToFitKeepingAspect. Converting by member name instead of through the
            /// attribute would therefore produce text that matches none of the attributes.
            /// </summary>
            public enum ScaleType_Enum
            {
                /// <summary>
                /// As in the border enum, Null is first, so it has int value 0, and it maps to the
                /// empty string.
                /// </summary>
                [EnumerationValue("")]
                Null,

                [EnumerationValue("originalSize")]
                NoScale,

                /// <summary>
                /// FillKeepingAspectRatio and Fit both keep the aspect ratio. Their texts differ in
                /// Fill versus Fit, so the attribute text, not the member name, is what separates
                /// them in stored data.
                /// </summary>
                [EnumerationValue("scaleAspectFillKeepingAspect")]
                FillKeepingAspectRatio,

                [EnumerationValue("scaleToFill")]
                Fill,

                [EnumerationValue("scaleToFitKeepingAspect")]
                Fit,

                /// <summary>
                /// Tile is the one scale member whose name and text differ only in letter case:
                /// Tile versus tile.
                /// </summary>
                [EnumerationValue("tile")]
                Tile,
            }

            /// <summary>
            /// Mirrors ScaleType_Enum member for member with the same names and texts. A slip
            /// between the FillKeepingAspectRatio and Fit constants would swap which text gets
            /// stored without any compile error, since both are plain strings.
            /// </summary>
            public static class ScaleType_Values
            {
                public const string Null = "";
                public const string NoScale = "originalSize";
                public const string FillKeepingAspectRatio = "scaleAspectFillKeepingAspect";
                public const string Fill = "scaleToFill";
                public const string Fit = "scaleToFitKeepingAspect";
                public const string Tile = "tile";
            }
            /// <summary>
            /// Animated is a bool entry, so the getter asks the bag for a bool rather than text.
            /// </summary>
            public static string Animated_DisplayName { get { return "Animated"; } }
            public static bool GetAnimated(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(Properties.MultimediaSDClassThemeStyle.Animated);
            }
            public static void SetAnimated(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(Properties.MultimediaSDClassThemeStyle.Animated, value);
            }
            /// <summary>
            /// The label class is a single TextBlockThemeClassReference, unlike the drag entries,
            /// which hold lists of class references.
            /// </summary>
            public static string LabelClass_DisplayName { get { return "Label Class"; } }
            /// <summary>
            /// Returns the label class reference stored under LabelClass. Its type differs from the
            /// drag lists, so the two cannot be read with each other's getters.
            /// </summary>
            public static Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference GetLabelClass(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference>(Properties.MultimediaSDClassThemeStyle.LabelClass);
            }
            public static void SetLabelClass(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.TextBlockThemeClassReference value)
            {
                properties.SetPropertyValue(Properties.MultimediaSDClassThemeStyle.LabelClass, value);
            }
            /// <summary>
            /// The label is CanRename with no space, unlike most labels in this class.
            /// </summary>
            public static string CanRename_DisplayName { get { return "CanRename"; } }
            /// <summary>
            /// Reads the rename flag as a bool from the CanRename key.
            /// </summary>
            public static bool GetCanRename(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(Properties.MultimediaSDClassThemeStyle.CanRename);
            }
            public static void SetCanRename(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(Properties.MultimediaSDClassThemeStyle.CanRename, value);
            }
            /// <summary>
            /// Description and Name are plain string entries with no constants class, so their
            /// setters store any text as given.
            /// </summary>
            public static string Description_DisplayName { get { return "Description"; } }
            public static string GetDescription(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.MultimediaSDClassThemeStyle.Description);
            }
            public static void SetDescription(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.MultimediaSDClassThemeStyle.Description, value);
            }
            public static string Name_DisplayName { get { return "Name"; } }
            public static string GetName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.MultimediaSDClassThemeStyle.Name);
            }
            /// <summary>
            /// Writes the name text as given. Nothing here compares it with other styles' names or
            /// rejects empty text.
            /// </summary>
            public static void SetName(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.MultimediaSDClassThemeStyle.Name, value);
            }
            /// <summary>
            /// The transformation is a single ThemeTransformationReference object stored under its
            /// own key.
            /// </summary>
            public static string Transformation_DisplayName { get { return "Transformation"; } }
            public static Jalnora.Elderen.Common.CustomTypes.ThemeTransformationReference GetTransformation(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ThemeTransformationReference>(Properties.MultimediaSDClassThemeStyle.Transformation);
            }
            public static void SetTransformation(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ThemeTransformationReference value)
            {
                properties.SetPropertyValue(Properties.MultimediaSDClassThemeStyle.Transformation, value);
            }
        }
        public static partial class NavigationStyleClassThemeStyle
        {
            /// <summary>
            /// The key text equals the C# name here. The display name returns this same constant,
            /// so key and label are both ResponsiveRuleId, while every other key declared in this
            /// class carries a ThemeNavStyle or ThemeStyle prefix.
            /// </summary>
            public const string ResponsiveRuleId = "ResponsiveRuleId";
            /// <summary>
            /// Returns the key constant itself, so changing the key text also changes the label
            /// shown.
            /// </summary>
            public static string ResponsiveRuleId_DisplayName { get { return ResponsiveRuleId; } }
            public static string GetResponsiveRuleId(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.NavigationStyleClassThemeStyle.ResponsiveRuleId);
            }
            public static void SetResponsiveRuleId(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.NavigationStyleClassThemeStyle.ResponsiveRuleId, value);
            }
            /// <summary>
            /// Keys are const strings, which C# copies into each assembly that uses them at compile
            /// time, so changing one requires rebuilding those assemblies. Changing the text also
            /// points both accessors at a different bag entry from the one used before.
            /// </summary>
            public const string BottomTargetClass = "ThemeNavStyleBottomTargetClass";
            public static string BottomTargetClass_DisplayName { get { return "Bottom Target Class"; } }
            /// <summary>
            /// Returns the CallTargetThemeClassReference stored for the bottom target. The left,
            /// right and content target class getters below use the same type.
            /// </summary>
            public static Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference GetBottomTargetClass(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference>(Properties.NavigationStyleClassThemeStyle.BottomTargetClass);
            }
            public static void SetBottomTargetClass(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference value)
            {
                properties.SetPropertyValue(Properties.NavigationStyleClassThemeStyle.BottomTargetClass, value);
            }
            /// <summary>
            /// Bottom and top targets are sized by height, and left and right targets by width; all
            /// of these sizes are text entries.
            /// </summary>
            public const string BottomTargetHeight = "ThemeNavStyleBottomTargetHeight";
            public static string BottomTargetHeight_DisplayName { get { return "Bottom Target Height"; } }
            public static string GetBottomTargetHeight(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.NavigationStyleClassThemeStyle.BottomTargetHeight);
            }
            public static void SetBottomTargetHeight(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.NavigationStyleClassThemeStyle.BottomTargetHeight, value);
            }
            /// <summary>
            /// The C# name puts Collapsed before Height, but the key text ends with
            /// HeightCollapsed. Anyone searching stored data must use the key form,
            /// ThemeNavStyleBottomTargetHeightCollapsed.
            /// </summary>
            public const string BottomTargetCollapsedHeight = "ThemeNavStyleBottomTargetHeightCollapsed";
            public static string BottomTargetCollapsedHeight_DisplayName { get { return "Bottom Target Collapsed Height"; } }
            public static string GetBottomTargetCollapsedHeight(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.NavigationStyleClassThemeStyle.BottomTargetCollapsedHeight);
            }
            public static void SetBottomTargetCollapsedHeight(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.NavigationStyleClassThemeStyle.BottomTargetCollapsedHeight, value);
            }
            /// <summary>
            /// The columns container uses a SectionThemeClassReference rather than the
            /// CallTargetThemeClassReference used by the target classes, so its value is a
            /// different kind of reference.
            /// </summary>
            public const string ColumnsContainerClass = "ThemeNavStyleColumnsContainerClass";
            public static string ColumnsContainerClass_DisplayName { get { return "Columns Container Class"; } }
            public static Jalnora.Elderen.Common.CustomTypes.SectionThemeClassReference GetColumnsContainerClass(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.SectionThemeClassReference>(Properties.NavigationStyleClassThemeStyle.ColumnsContainerClass);
            }
            public static void SetColumnsContainerClass(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.SectionThemeClassReference value)
            {
                properties.SetPropertyValue(Properties.NavigationStyleClassThemeStyle.ColumnsContainerClass, value);
            }
            /// <summary>
            /// This is the base content target class. The eight variants below pair each side,
            /// bottom, left, right and top, with a shown and a collapsed state, and each has its
            /// own key.
            /// </summary>
            public const string ContentTargetClass = "ThemeNavStyleContentTargetClass";
            public static string ContentTargetClass_DisplayName { get { return "Content Target Class"; } }
            public static Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference GetContentTargetClass(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference>(Properties.NavigationStyleClassThemeStyle.ContentTargetClass);
            }
            public static void SetContentTargetClass(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference value)
            {
                properties.SetPropertyValue(Properties.NavigationStyleClassThemeStyle.ContentTargetClass, value);
            }
            /// <summary>
            /// The key text drops the word Shown: it reads
            /// ThemeNavStyleContentTargetWhenBottomClass, while the collapsed variant adds
            /// Collapsed before Class.
            /// </summary>
            public const string ContentTargetClassWhenBottomIsShown = "ThemeNavStyleContentTargetWhenBottomClass";
            public static string ContentTargetClassWhenBottomIsShown_DisplayName { get { return "Content Target Class when Bottom is Shown"; } }
            public static Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference GetContentTargetClassWhenBottomIsShown(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference>(Properties.NavigationStyleClassThemeStyle.ContentTargetClassWhenBottomIsShown);
            }
            public static void SetContentTargetClassWhenBottomIsShown(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference value)
            {
                properties.SetPropertyValue(Properties.NavigationStyleClassThemeStyle.ContentTargetClassWhenBottomIsShown, value);
            }
            /// <summary>
            /// Collapsed variant for the bottom side, keyed
            /// ThemeNavStyleContentTargetWhenBottomCollapsedClass. It is separate from the shown
            /// variant, so both can hold different references at once.
            /// </summary>
            public const string ContentTargetClassWhenBottomIsCollapsed = "ThemeNavStyleContentTargetWhenBottomCollapsedClass";
            public static string ContentTargetClassWhenBottomIsCollapsed_DisplayName { get { return "Content Target Class when Bottom is Collapsed"; } }
            public static Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference GetContentTargetClassWhenBottomIsCollapsed(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference>(Properties.NavigationStyleClassThemeStyle.ContentTargetClassWhenBottomIsCollapsed);
            }
            public static void SetContentTargetClassWhenBottomIsCollapsed(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference value)
            {
                properties.SetPropertyValue(Properties.NavigationStyleClassThemeStyle.ContentTargetClassWhenBottomIsCollapsed, value);
            }
            /// <summary>
            /// Left side pair follows the bottom pattern: WhenLeftClass for shown and
            /// WhenLeftCollapsedClass for collapsed in the key text.
            /// </summary>
            public const string ContentTargetClassWhenLeftIsShown = "ThemeNavStyleContentTargetWhenLeftClass";
            public static string ContentTargetClassWhenLeftIsShown_DisplayName { get { return "Content Target Class when Left is Shown"; } }
            public static Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference GetContentTargetClassWhenLeftIsShown(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference>(Properties.NavigationStyleClassThemeStyle.ContentTargetClassWhenLeftIsShown);
            }
            public static void SetContentTargetClassWhenLeftIsShown(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference value)
            {
                properties.SetPropertyValue(Properties.NavigationStyleClassThemeStyle.ContentTargetClassWhenLeftIsShown, value);
            }
            public const string ContentTargetClassWhenLeftIsCollapsed = "ThemeNavStyleContentTargetWhenLeftCollapsedClass";
            public static string ContentTargetClassWhenLeftIsCollapsed_DisplayName { get { return "Content Target Class when Left is Collapsed"; } }
            public static Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference GetContentTargetClassWhenLeftIsCollapsed(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference>(Properties.NavigationStyleClassThemeStyle.ContentTargetClassWhenLeftIsCollapsed);
            }
            public static void SetContentTargetClassWhenLeftIsCollapsed(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference value)
            {
                properties.SetPropertyValue(Properties.NavigationStyleClassThemeStyle.ContentTargetClassWhenLeftIsCollapsed, value);
            }
            /// <summary>
            /// Right side pair, with keys WhenRightClass and WhenRightCollapsedClass.
            /// </summary>
            public const string ContentTargetClassWhenRightIsShown = "ThemeNavStyleContentTargetWhenRightClass";
            public static string ContentTargetClassWhenRightIsShown_DisplayName { get { return "Content Target Class when Right is Shown"; } }
            public static Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference GetContentTargetClassWhenRightIsShown(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference>(Properties.NavigationStyleClassThemeStyle.ContentTargetClassWhenRightIsShown);
            }
            public static void SetContentTargetClassWhenRightIsShown(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference value)
            {
                properties.SetPropertyValue(Properties.NavigationStyleClassThemeStyle.ContentTargetClassWhenRightIsShown, value);
            }
            public const string ContentTargetClassWhenRightIsCollapsed = "ThemeNavStyleContentTargetWhenRightCollapsedClass";
            public static string ContentTargetClassWhenRightIsCollapsed_DisplayName { get { return "Content Target Class when Right is Collapsed"; } }
            public static Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference GetContentTargetClassWhenRightIsCollapsed(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference>(Properties.NavigationStyleClassThemeStyle.ContentTargetClassWhenRightIsCollapsed);
            }
            public static void SetContentTargetClassWhenRightIsCollapsed(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference value)
            {
                properties.SetPropertyValue(Properties.NavigationStyleClassThemeStyle.ContentTargetClassWhenRightIsCollapsed, value);
            }
            /// <summary>
            /// Top side pair, with keys WhenTopClass and WhenTopCollapsedClass, completing the
            /// eight content target variants.
            /// </summary>
            public const string ContentTargetClassWhenTopIsShown = "ThemeNavStyleContentTargetWhenTopClass";
            public static string ContentTargetClassWhenTopIsShown_DisplayName { get { return "Content Target Class when Top is Shown"; } }
            public static Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference GetContentTargetClassWhenTopIsShown(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference>(Properties.NavigationStyleClassThemeStyle.ContentTargetClassWhenTopIsShown);
            }
            public static void SetContentTargetClassWhenTopIsShown(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference value)
            {
                properties.SetPropertyValue(Properties.NavigationStyleClassThemeStyle.ContentTargetClassWhenTopIsShown, value);
            }
            public const string ContentTargetClassWhenTopIsCollapsed = "ThemeNavStyleContentTargetWhenTopCollapsedClass";
            public static string ContentTargetClassWhenTopIsCollapsed_DisplayName { get { return "Content Target Class when Top is Collapsed"; } }
            public static Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference GetContentTargetClassWhenTopIsCollapsed(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference>(Properties.NavigationStyleClassThemeStyle.ContentTargetClassWhenTopIsCollapsed);
            }
            public static void SetContentTargetClassWhenTopIsCollapsed(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference value)
            {
                properties.SetPropertyValue(Properties.NavigationStyleClassThemeStyle.ContentTargetClassWhenTopIsCollapsed, value);
            }
            /// <summary>
            /// The left target's class reference has the same type as the bottom target's, stored
            /// under its own key.
            /// </summary>
            public const string LeftTargetClass = "ThemeNavStyleLeftTargetClass";
            public static string LeftTargetClass_DisplayName { get { return "Left Target Class"; } }
            public static Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference GetLeftTargetClass(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference>(Properties.NavigationStyleClassThemeStyle.LeftTargetClass);
            }
            public static void SetLeftTargetClass(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference value)
            {
                properties.SetPropertyValue(Properties.NavigationStyleClassThemeStyle.LeftTargetClass, value);
            }
            /// <summary>
            /// The left target is sized by width, as text, under ThemeNavStyleLeftTargetWidth.
            /// </summary>
            public const string LeftTargetWidth = "ThemeNavStyleLeftTargetWidth";
            public static string LeftTargetWidth_DisplayName { get { return "Left Target Width"; } }
            public static string GetLeftTargetWidth(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.NavigationStyleClassThemeStyle.LeftTargetWidth);
            }
            public static void SetLeftTargetWidth(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.NavigationStyleClassThemeStyle.LeftTargetWidth, value);
            }
            /// <summary>
            /// As with the bottom height, the key text puts Collapsed last, as WidthCollapsed,
            /// while the C# name puts it before Width.
            /// </summary>
            public const string LeftTargetCollapsedWidth = "ThemeNavStyleLeftTargetWidthCollapsed";
            public static string LeftTargetCollapsedWidth_DisplayName { get { return "Left Target Collapsed Width"; } }
            public static string GetLeftTargetCollapsedWidth(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.NavigationStyleClassThemeStyle.LeftTargetCollapsedWidth);
            }
            public static void SetLeftTargetCollapsedWidth(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.NavigationStyleClassThemeStyle.LeftTargetCollapsedWidth, value);
            }
            /// <summary>
            /// The mode key is the only one in this class whose setter passes the value to
            /// ValueInConstants.
            /// </summary>
            public const string Mode = "ThemeNavStyleMode";
            public static string Mode_DisplayName { get { return "Mode"; } }
            /// <summary>
            /// Returns the stored mode text directly, without going through the Mode_Values
            /// constants.
            /// </summary>
            public static string GetMode(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.NavigationStyleClassThemeStyle.Mode);
            }
            public static void SetMode(IPropertyBag properties, string value)
            {
                // The value and the Mode_Values class go to ValueInConstants before
                // SetPropertyValue, in the same order used by the label alignment setters, so that
                // call's effect comes before the write.
                Properties.ValueInConstants<string>(value, typeof(Properties.NavigationStyleClassThemeStyle.Mode_Values));
                properties.SetPropertyValue(Properties.NavigationStyleClassThemeStyle.Mode, value);
            }
            /// <summary>
            /// Right target class reference, matching the left target's type and pattern.
            /// </summary>
            public const string RightTargetClass = "ThemeNavStyleRightTargetClass";
            public static string RightTargetClass_DisplayName { get { return "Right Target Class"; } }
            public static Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference GetRightTargetClass(IPropertyBag properties)
            {
                return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference>(Properties.NavigationStyleClassThemeStyle.RightTargetClass);
            }
            public static void SetRightTargetClass(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.CallTargetThemeClassReference value)
            {
                properties.SetPropertyValue(Properties.NavigationStyleClassThemeStyle.RightTargetClass, value);
            }
            /// <summary>
            /// Width of the right target as text, mirroring LeftTargetWidth.
            /// </summary>
            public const string RightTargetWidth = "ThemeNavStyleRightTargetWidth";
            public static string RightTargetWidth_DisplayName { get { return "Right Target Width"; } }
            public static string GetRightTargetWidth(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.NavigationStyleClassThemeStyle.RightTargetWidth);
            }
            public static void SetRightTargetWidth(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Properties.NavigationStyleClassThemeStyle.RightTargetWidth, value);
            }
            /// <summary>
            /// Collapsed width key for the right target, again ending in WidthCollapsed in the key
            /// text.
            /// </summary>
            public const string RightTargetCollapsedWidth = "ThemeNavStyleRightTargetWidthCollapsed";
            public static string RightTargetCollapsedWidth_DisplayName { get { return "Right Target Collapsed Width"; } }
            public static string GetRightTargetCollapsedWidth(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Properties.NavigationStyleClassThemeStyle.RightTargetCollapsedWidth);
            }
            /// <summary>
            /// Top target keys follow the bottom target pattern, with the collapsed height key
            /// ending in HeightCollapsed.
            /// </summary>
            public const string TopTargetClass = "ThemeNavStyleTopTargetClass";
            public const string TopTargetHeight = "ThemeNavStyleTopTargetHeight";
            public const string TopTargetCollapsedHeight = "ThemeNavStyleTopTargetHeightCollapsed";

            /// <summary>
            /// These four keys use the ThemeStyle prefix rather than ThemeNavStyle, which sets them
            /// apart from the navigation-specific keys above while using the same kind of const
            /// string key.
            /// </summary>
            public const string CanRename = "ThemeStyleCanRename";
            public const string Description = "ThemeStyleDescription";
            public const string ExternalClass = "ThemeStyleExternalClass";
            public const string Name = "ThemeStyleName";

        }
    }
}
