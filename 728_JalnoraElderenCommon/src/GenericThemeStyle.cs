/*
 * Provides typed static get and set helpers over an IPropertyBag for the settings of a generic
 * theme style: identity fields such as name, description, HTML tag, id and class, and layout and
 * text values such as margins, padding, position and visibility. Each pair reads or writes one
 * entry under the key with the same name as the pair, so the bag passed in is the only shared
 * state and no call order is required. Some setters first pass the value and a constants class to
 * Properties.ValueInConstants, and only then write. Nested enums list CSS keywords: each member
 * carries its exact keyword through EnumerationValueAttribute, Null = 0 stands for the empty
 * string, and most enums have a companion class of string constants with the same texts.
 */
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using System;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Common;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
namespace Jalnora.Elderen.Common {
  public static partial class Properties {

    public static partial class GenericThemeStyle {

        // CanRename
        public static string CanRename_DisplayName { get { return "CanRename"; } }
        /// <summary>
        /// Reads the flag with GetPropertyValue&lt;bool&gt; under the CanRename key, the same key
        /// SetCanRename writes, so a value stored through the setter is what this getter returns.
        /// This helper adds no default: what comes back for a bag that has no entry is decided by
        /// the bag.
        /// </summary>
        public static bool GetCanRename(Jalnora.Common.Properties.IPropertyBag properties)
        {
            return properties.GetPropertyValue<bool >(CanRename);
        }
        /// <summary>
        /// Writes the flag straight into the bag under CanRename with no check. Any bool is valid,
        /// and writing it a second time with the same key replaces the earlier value.
        /// </summary>
        public static void SetCanRename(Jalnora.Common.Properties.IPropertyBag properties, bool value)
        {
            properties.SetPropertyValue(CanRename, value);
        }

        // Description
        public static string Description_DisplayName { get { return "Description"; } }
        /// <summary>
        /// Returns the description exactly as stored under the Description key. Nothing here trims
        /// the text or substitutes a default, so callers must handle whatever the bag yields for an
        /// entry that was never set.
        /// </summary>
        public static string GetDescription(Jalnora.Common.Properties.IPropertyBag properties)
        {
            return properties.GetPropertyValue<string>(Description);
        }
        /// <summary>
        /// Stores any string unchanged, including an empty one. Free text like this is never passed
        /// to ValueInConstants; only keyword-valued setters further down make that call.
        /// </summary>
        public static void SetDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
        {
            properties.SetPropertyValue(Description, value);
        }

        // ExternalClass
        public static string ExternalClass_DisplayName { get { return "External class"; } }
        /// <summary>
        /// Reads a bool under the ExternalClass key. Its display label is the two-word "External
        /// class", which is spelled differently from the key, so the label cannot be used as a
        /// lookup key.
        /// </summary>
        public static bool GetExternalClass(Jalnora.Common.Properties.IPropertyBag properties)
        {
            return properties.GetPropertyValue<bool >(ExternalClass);
        }
        /// <summary>
        /// Unchecked write of the ExternalClass flag under the same key the getter reads.
        /// </summary>
        public static void SetExternalClass(Jalnora.Common.Properties.IPropertyBag properties, bool value)
        {
            properties.SetPropertyValue(ExternalClass, value);
        }

        // HtmlClass
        public static string HtmlClass_DisplayName { get { return "HtmlClass"; } }
        /// <summary>
        /// HtmlClass, HtmlId, HtmlPseudoClass and HtmlTag each use this pattern: a string read and
        /// an unchecked string write under their own key. They are independent entries in the bag,
        /// so changing the tag leaves the stored class, id and pseudo-class as they were.
        /// </summary>
        public static string GetHtmlClass(Jalnora.Common.Properties.IPropertyBag properties)
        {
            return properties.GetPropertyValue<string>(HtmlClass);
        }
        /// <summary>
        /// Accepts any string as given; a value holding several class names separated by spaces is
        /// stored as one string, with no splitting or validation.
        /// </summary>
        public static void SetHtmlClass(Jalnora.Common.Properties.IPropertyBag properties, string value)
        {
            properties.SetPropertyValue(HtmlClass, value);
        }

        // HtmlId
        public static string HtmlId_DisplayName { get { return "HtmlId"; } }
        /// <summary>
        /// Reads the id string under the HtmlId key; the label and the key have the same spelling.
        /// </summary>
        public static string GetHtmlId(Jalnora.Common.Properties.IPropertyBag properties)
        {
            return properties.GetPropertyValue<string>(HtmlId);
        }
        public static void SetHtmlId(Jalnora.Common.Properties.IPropertyBag properties, string value)
        {
            properties.SetPropertyValue(HtmlId, value);
        }

        // HtmlPseudoClass
        public static string HtmlPseudoClass_DisplayName { get { return "HtmlPseudoClass"; } }
        /// <summary>
        /// Reads the pseudo-class string under its own key; it is not combined with HtmlClass here.
        /// </summary>
        public static string GetHtmlPseudoClass(Jalnora.Common.Properties.IPropertyBag properties)
        {
            return properties.GetPropertyValue<string>(HtmlPseudoClass);
        }
        public static void SetHtmlPseudoClass(Jalnora.Common.Properties.IPropertyBag properties, string value)
        {
            properties.SetPropertyValue(HtmlPseudoClass, value);
        }

        // HtmlTag
        public static string HtmlTag_DisplayName { get { return "HtmlTag"; } }
        /// <summary>
        /// Reads the tag name under the HtmlTag key as a plain string, with no case change or
        /// check.
        /// </summary>
        public static string GetHtmlTag(Jalnora.Common.Properties.IPropertyBag properties)
        {
            return properties.GetPropertyValue<string>(HtmlTag);
        }
        public static void SetHtmlTag(Jalnora.Common.Properties.IPropertyBag properties, string value)
        {
            properties.SetPropertyValue(HtmlTag, value);
        }

        // Name
        public static string Name_DisplayName { get { return "Name"; } }
        /// <summary>
        /// Reads the style's name under the Name key. Renaming is stored through SetName; the
        /// CanRename flag is a separate entry and nothing in this code consults it before a write.
        /// </summary>
        public static string GetName(Jalnora.Common.Properties.IPropertyBag properties)
        {
            return properties.GetPropertyValue<string>(Name);
        }
        /// <summary>
        /// Writes the name unchecked; an empty string is stored as is.
        /// </summary>
        public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, string value)
        {
            properties.SetPropertyValue(Name, value);
        }

        // ResponsiveRuleId
        public static string ResponsiveRuleId_DisplayName { get { return ResponsiveRuleId; } }
        /// <summary>
        /// ResponsiveRuleId_DisplayName, just above, returns the ResponsiveRuleId key itself rather
        /// than a literal, so the label always matches whatever that key holds. This getter reads
        /// the string stored under the same key.
        /// </summary>
        public static string GetResponsiveRuleId(Jalnora.Common.Properties.IPropertyBag properties)
        {
            return properties.GetPropertyValue<string>(ResponsiveRuleId);
        }
        /// <summary>
        /// Stores the rule id as a plain string with no check that it refers to anything.
        /// </summary>
        public static void SetResponsiveRuleId(Jalnora.Common.Properties.IPropertyBag properties, string value)
        {
            properties.SetPropertyValue(ResponsiveRuleId, value);
        }
    /// <summary>
    /// Pairs each background-attachment keyword with an integer. C# members cannot hold the text
    /// directly, so EnumerationValueAttribute keeps the exact keyword, and Null = 0 carries the
    /// empty string, so the enum's default value, 0, corresponds to "".
    /// </summary>
    public enum BackgroundAttachment_Enum
    {
        [EnumerationValueAttribute("")]
        Null = 0,
        [EnumerationValueAttribute("fixed")]
        Fixed = 1,
        [EnumerationValueAttribute("scroll")]
        Scroll = 2
    }public static class BackgroundAttachment_Values
    {
        /// <summary>
        /// BackgroundAttachment_Values holds the same texts as the enum, member for member: Fixed
        /// here and BackgroundAttachment_Enum.Fixed (1) both carry "fixed", and Null pairs with ""
        /// on both sides.
        /// </summary>
        public const string Null = "";
        public const string Fixed = "fixed";
        public const string Scroll = "scroll";
    }
        // MarginBottom
        public static void SetMarginBottom(Jalnora.Common.Properties.IPropertyBag properties, string value)
        {
            // Writes the bottom margin under the MarginBottom key with no check, so a value such
            // as "10px" or "auto" is stored exactly as given.
            properties.SetPropertyValue(MarginBottom, value);
        }

        // MarginLeft
        public static string MarginLeft_DisplayName { get { return "Margin Left"; } }
        /// <summary>
        /// MarginLeft, MarginRight and MarginTop use spaced labels such as "Margin Left" and store
        /// CSS lengths as plain strings. The unit is part of the text, and nothing here parses it
        /// or checks that it is there.
        /// </summary>
        public static string GetMarginLeft(Jalnora.Common.Properties.IPropertyBag properties)
        {
            return properties.GetPropertyValue<string>(MarginLeft);
        }
        /// <summary>
        /// Unchecked write; the left margin is stored as text under MarginLeft.
        /// </summary>
        public static void SetMarginLeft(Jalnora.Common.Properties.IPropertyBag properties, string value)
        {
            properties.SetPropertyValue(MarginLeft, value);
        }

        // MarginRight
        public static string MarginRight_DisplayName { get { return "Margin Right"; } }
        /// <summary>
        /// Same string read as MarginLeft, under the MarginRight key.
        /// </summary>
        public static string GetMarginRight(Jalnora.Common.Properties.IPropertyBag properties)
        {
            return properties.GetPropertyValue<string>(MarginRight);
        }
        public static void SetMarginRight(Jalnora.Common.Properties.IPropertyBag properties, string value)
        {
            properties.SetPropertyValue(MarginRight, value);
        }

        // MarginTop
        public static string MarginTop_DisplayName { get { return "Margin Top"; } }
        /// <summary>
        /// Same string read as MarginLeft, under the MarginTop key.
        /// </summary>
        public static string GetMarginTop(Jalnora.Common.Properties.IPropertyBag properties)
        {
            return properties.GetPropertyValue<string>(MarginTop);
        }
        public static void SetMarginTop(Jalnora.Common.Properties.IPropertyBag properties, string value)
        {
            properties.SetPropertyValue(MarginTop, value);
        }

        // MaxHeight
        public static string MaxHeight_DisplayName { get { return "Max-Height"; } }
        /// <summary>
        /// MaxHeight, MaxWidth, MinHeight and MinWidth have hyphenated labels ("Max-Height") while
        /// their keys have no hyphen. Each stores its size as an unchecked string, so nothing here
        /// makes sure that a minimum stays at or below its maximum.
        /// </summary>
        public static string GetMaxHeight(Jalnora.Common.Properties.IPropertyBag properties)
        {
            return properties.GetPropertyValue<string>(MaxHeight);
        }
        /// <summary>
        /// Stores the maximum height as given; no comparison is made with MinHeight.
        /// </summary>
        public static void SetMaxHeight(Jalnora.Common.Properties.IPropertyBag properties, string value)
        {
            properties.SetPropertyValue(MaxHeight, value);
        }

        // MaxWidth
        public static string MaxWidth_DisplayName { get { return "Max-Width"; } }
        public static string GetMaxWidth(Jalnora.Common.Properties.IPropertyBag properties)
        {
            return properties.GetPropertyValue<string>(MaxWidth);
        }
        /// <summary>
        /// Stores the maximum width as given; no comparison is made with MinWidth.
        /// </summary>
        public static void SetMaxWidth(Jalnora.Common.Properties.IPropertyBag properties, string value)
        {
            properties.SetPropertyValue(MaxWidth, value);
        }

        // MinHeight
        public static string MinHeight_DisplayName { get { return "Min-Height"; } }
        public static string GetMinHeight(Jalnora.Common.Properties.IPropertyBag properties)
        {
            return properties.GetPropertyValue<string>(MinHeight);
        }
        /// <summary>
        /// Stores the minimum height unchecked, under its own key.
        /// </summary>
        public static void SetMinHeight(Jalnora.Common.Properties.IPropertyBag properties, string value)
        {
            properties.SetPropertyValue(MinHeight, value);
        }

        // MinWidth
        public static string MinWidth_DisplayName { get { return "Min-Width"; } }
        public static string GetMinWidth(Jalnora.Common.Properties.IPropertyBag properties)
        {
            return properties.GetPropertyValue<string>(MinWidth);
        }
        /// <summary>
        /// Stores the minimum width unchecked, under its own key.
        /// </summary>
        public static void SetMinWidth(Jalnora.Common.Properties.IPropertyBag properties, string value)
        {
            properties.SetPropertyValue(MinWidth, value);
        }

        // Opacity
        public static string Opacity_DisplayName { get { return "Opacity"; } }
        /// <summary>
        /// Opacity is read as a string, not a number, so a value like "0.5" stays as text and no
        /// range check happens in this getter.
        /// </summary>
        public static string GetOpacity(Jalnora.Common.Properties.IPropertyBag properties)
        {
            return properties.GetPropertyValue<string>(Opacity);
        }
        /// <summary>
        /// Writes the opacity text unchecked; a value outside 0 to 1 is stored as given.
        /// </summary>
        public static void SetOpacity(Jalnora.Common.Properties.IPropertyBag properties, string value)
        {
            properties.SetPropertyValue(Opacity, value);
        }

        // Overflow
        public static string Overflow_DisplayName { get { return "Overflow"; } }
        public static string GetOverflow(Jalnora.Common.Properties.IPropertyBag properties)
        {
            return properties.GetPropertyValue<string>(Overflow);
        }
        /// <summary>
        /// Before storing, passes the value and typeof(Overflow_Values) to
        /// Properties.ValueInConstants, the same call every keyword-valued setter here makes with
        /// its own constants class. The call comes before the write, so the bag is only updated
        /// once it returns. Its return value is not used.
        /// </summary>
        public static void SetOverflow(Jalnora.Common.Properties.IPropertyBag properties, string value)
        {
            Properties.ValueInConstants<string>(value, typeof(Overflow_Values));
            properties.SetPropertyValue(Overflow, value);
        }
    /// <summary>
    /// Maps the border-collapse keywords: for example, Separate = 3 carries "separate", which is
    /// also the text of BorderCollapse_Values.Separate, and Null = 0 carries "".
    /// </summary>
    public enum BorderCollapse_Enum
    {
        [EnumerationValueAttribute("")]
        Null = 0,
        [EnumerationValueAttribute("collapse")]
        Collapse = 1,
        [EnumerationValueAttribute("inherit")]
        Inherit = 2,
        [EnumerationValueAttribute("separate")]
        Separate = 3
    }public static class BorderCollapse_Values
    {
        /// <summary>
        /// BorderCollapse_Values repeats the enum's texts as constants; "inherit" appears here as
        /// well as in other enums, so the same string is valid under several properties.
        /// </summary>
        public const string Null = "";
        public const string Collapse = "collapse";
        public const string Inherit = "inherit";
        public const string Separate = "separate";
    }
        // Padding
        public static string Padding_DisplayName { get { return "Padding"; } }
        /// <summary>
        /// Padding is read as a MultiplePaddingType object under its own key. The four side values
        /// PaddingTop, PaddingRight, PaddingBottom and PaddingLeft are separate string keys, so
        /// setting one does not change the others.
        /// </summary>
        public static MultiplePaddingType GetPadding(Jalnora.Common.Properties.IPropertyBag properties)
        {
            return properties.GetPropertyValue<MultiplePaddingType>(Padding);
        }
        /// <summary>
        /// Writes the combined padding object with no check; the four side entries are left as they
        /// are.
        /// </summary>
        public static void SetPadding(Jalnora.Common.Properties.IPropertyBag properties, MultiplePaddingType value)
        {
            properties.SetPropertyValue(Padding, value);
        }

        // PaddingBottom
        public static string PaddingBottom_DisplayName { get { return "PaddingBottom"; } }
        /// <summary>
        /// The side-padding labels have no space ("PaddingBottom"), unlike the spaced margin
        /// labels. Each side is stored as an unchecked string.
        /// </summary>
        public static string GetPaddingBottom(Jalnora.Common.Properties.IPropertyBag properties)
        {
            return properties.GetPropertyValue<string>(PaddingBottom);
        }
        /// <summary>
        /// Stores the bottom padding text as given.
        /// </summary>
        public static void SetPaddingBottom(Jalnora.Common.Properties.IPropertyBag properties, string value)
        {
            properties.SetPropertyValue(PaddingBottom, value);
        }

        // PaddingLeft
        public static string PaddingLeft_DisplayName { get { return "PaddingLeft"; } }
        public static string GetPaddingLeft(Jalnora.Common.Properties.IPropertyBag properties)
        {
            return properties.GetPropertyValue<string>(PaddingLeft);
        }
        /// <summary>
        /// Stores the left padding text as given.
        /// </summary>
        public static void SetPaddingLeft(Jalnora.Common.Properties.IPropertyBag properties, string value)
        {
            properties.SetPropertyValue(PaddingLeft, value);
        }

        // PaddingRight
        public static string PaddingRight_DisplayName { get { return "PaddingRight"; } }
        public static string GetPaddingRight(Jalnora.Common.Properties.IPropertyBag properties)
        {
            return properties.GetPropertyValue<string>(PaddingRight);
        }
        /// <summary>
        /// Stores the right padding text as given.
        /// </summary>
        public static void SetPaddingRight(Jalnora.Common.Properties.IPropertyBag properties, string value)
        {
            properties.SetPropertyValue(PaddingRight, value);
        }

        // PaddingTop
        public static string PaddingTop_DisplayName { get { return "PaddingTop"; } }
        public static string GetPaddingTop(Jalnora.Common.Properties.IPropertyBag properties)
        {
            return properties.GetPropertyValue<string>(PaddingTop);
        }
        /// <summary>
        /// Stores the top padding text as given.
        /// </summary>
        public static void SetPaddingTop(Jalnora.Common.Properties.IPropertyBag properties, string value)
        {
            properties.SetPropertyValue(PaddingTop, value);
        }
    /// <summary>
    /// Maps the font-style keywords: Italic = 1 carries "italic", Normal = 2 carries "normal" and
    /// Oblique = 3 carries "oblique", with Null = 0 as the empty string.
    /// </summary>
    public enum FontStyle_Enum
    {
        [EnumerationValueAttribute("")]
        Null = 0,
        [EnumerationValueAttribute("italic")]
        Italic = 1,
        [EnumerationValueAttribute("normal")]
        Normal = 2,
        [EnumerationValueAttribute("oblique")]
        Oblique = 3
    }
        // Position
        public static string Position_DisplayName { get { return "Position"; } }
        /// <summary>
        /// Reads the position keyword stored under the Position key as a plain string.
        /// </summary>
        public static string GetPosition(Jalnora.Common.Properties.IPropertyBag properties)
        {
            return properties.GetPropertyValue<string>(Position);
        }
        /// <summary>
        /// Checks the value against Position_Values through ValueInConstants before writing it, the
        /// same order that SetOverflow uses.
        /// </summary>
        public static void SetPosition(Jalnora.Common.Properties.IPropertyBag properties, string value)
        {
            Properties.ValueInConstants<string>(value, typeof(Position_Values));
            properties.SetPropertyValue(Position, value);
        }
    /// <summary>
    /// Hyphenated keywords become PascalCase members because C# identifiers cannot contain "-", so
    /// RepeatX = 3 carries "repeat-x" and NoRepeat = 1 carries "no-repeat" through the attribute.
    /// </summary>
    public enum BackgroundRepeat_Enum
    {
        [EnumerationValueAttribute("")]
        Null = 0,
        [EnumerationValueAttribute("no-repeat")]
        NoRepeat = 1,
        [EnumerationValueAttribute("repeat")]
        Repeat = 2,
        [EnumerationValueAttribute("repeat-x")]
        RepeatX = 3,
        [EnumerationValueAttribute("repeat-y")]
        RepeatY = 4
    }public static class BackgroundRepeat_Values
    {
        /// <summary>
        /// BackgroundRepeat_Values keeps the hyphenated texts under the same PascalCase names, for
        /// example RepeatY = "repeat-y".
        /// </summary>
        public const string Null = "";
        public const string NoRepeat = "no-repeat";
        public const string Repeat = "repeat";
        public const string RepeatX = "repeat-x";
        public const string RepeatY = "repeat-y";
    }
    /// <summary>
    /// Maps the box-sizing keywords; BorderBox = 1 carries "border-box" and ContentBox = 2 carries
    /// "content-box".
    /// </summary>
    public enum BoxSizing_Enum
    {
        [EnumerationValueAttribute("")]
        Null = 0,
        [EnumerationValueAttribute("border-box")]
        BorderBox = 1,
        [EnumerationValueAttribute("content-box")]
        ContentBox = 2,
        [EnumerationValueAttribute("inherit")]
        Inherit = 3
    }public static class BoxSizing_Values
    {
        /// <summary>
        /// BoxSizing_Values repeats those texts as constants, with Null as "".
        /// </summary>
        public const string Null = "";
        public const string BorderBox = "border-box";
        public const string ContentBox = "content-box";
        public const string Inherit = "inherit";
    }
    /// <summary>
    /// None = 3 is the CSS keyword "none" and is distinct from Null = 0, which carries the empty
    /// string; the two must not be confused when a value is converted.
    /// </summary>
    public enum Clear_Enum
    {
        [EnumerationValueAttribute("")]
        Null = 0,
        [EnumerationValueAttribute("both")]
        Both = 1,
        [EnumerationValueAttribute("left")]
        Left = 2,
        [EnumerationValueAttribute("none")]
        None = 3,
        [EnumerationValueAttribute("right")]
        Right = 4
    }public static class Clear_Values
    {
        /// <summary>
        /// Clear_Values holds both "" (Null) and "none" (None) as separate constants.
        /// </summary>
        public const string Null = "";
        public const string Both = "both";
        public const string Left = "left";
        public const string None = "none";
        public const string Right = "right";
    }
    /// <summary>
    /// Lists 33 cursor keywords after Null, numbered 1 to 33. For example, NwseResize = 23 carries
    /// "nwse-resize", and Hand = 12 carries "hand".
    /// </summary>
    public enum Cursor_Enum
    {
        [EnumerationValueAttribute("")]
        Null = 0,
        [EnumerationValueAttribute("alias")]
        Alias = 1,
        [EnumerationValueAttribute("all-scroll")]
        AllScroll = 2,
        [EnumerationValueAttribute("auto")]
        Auto = 3,
        [EnumerationValueAttribute("cell")]
        Cell = 4,
        [EnumerationValueAttribute("col-resize")]
        ColResize = 5,
        [EnumerationValueAttribute("context-menu")]
        ContextMenu = 6,
        [EnumerationValueAttribute("copy")]
        Copy = 7,
        [EnumerationValueAttribute("crosshair")]
        Crosshair = 8,
        [EnumerationValueAttribute("default")]
        Default = 9,
        [EnumerationValueAttribute("e-resize")]
        EResize = 10,
        [EnumerationValueAttribute("ew-resize")]
        EwResize = 11,
        [EnumerationValueAttribute("hand")]
        Hand = 12,
        [EnumerationValueAttribute("help")]
        Help = 13,
        [EnumerationValueAttribute("move")]
        Move = 14,
        [EnumerationValueAttribute("ne-resize")]
        NeResize = 15,
        [EnumerationValueAttribute("nesw-resize")]
        NeswResize = 16,
        [EnumerationValueAttribute("no-drop")]
        NoDrop = 17,
        [EnumerationValueAttribute("none")]
        None = 18,
        [EnumerationValueAttribute("not-allowed")]
        NotAllowed = 19,
        [EnumerationValueAttribute("n-resize")]
        NResize = 20,
        [EnumerationValueAttribute("ns-resize")]
        NsResize = 21,
        [EnumerationValueAttribute("nw-resize")]
        NwResize = 22,
        [EnumerationValueAttribute("nwse-resize")]
        NwseResize = 23,
        [EnumerationValueAttribute("pointer")]
        Pointer = 24,
        [EnumerationValueAttribute("progress")]
        Progress = 25,
        [EnumerationValueAttribute("row-resize")]
        RowResize = 26,
        [EnumerationValueAttribute("se-resize")]
        SeResize = 27,
        [EnumerationValueAttribute("s-resize")]
        SResize = 28,
        [EnumerationValueAttribute("sw-resize")]
        SwResize = 29,
        [EnumerationValueAttribute("text")]
        Text = 30,
        [EnumerationValueAttribute("vertical-text")]
        VerticalText = 31,
        [EnumerationValueAttribute("wait")]
        Wait = 32,
        [EnumerationValueAttribute("w-resize")]
        WResize = 33
    }public static class Cursor_Values
    {
        /// <summary>
        /// Cursor_Values holds the same 34 texts as the enum, from Null ("") through WResize
        /// ("w-resize").
        /// </summary>
        public const string Null = "";
        public const string Alias = "alias";
        public const string AllScroll = "all-scroll";
        public const string Auto = "auto";
        public const string Cell = "cell";
        public const string ColResize = "col-resize";
        public const string ContextMenu = "context-menu";
        public const string Copy = "copy";
        public const string Crosshair = "crosshair";
        public const string Default = "default";
        public const string EResize = "e-resize";
        public const string EwResize = "ew-resize";
        public const string Hand = "hand";
        public const string Help = "help";
        public const string Move = "move";
        public const string NeResize = "ne-resize";
        public const string NeswResize = "nesw-resize";
        public const string NoDrop = "no-drop";
        public const string None = "none";
        public const string NotAllowed = "not-allowed";
        public const string NResize = "n-resize";
        public const string NsResize = "ns-resize";
        public const string NwResize = "nw-resize";
        public const string NwseResize = "nwse-resize";
        public const string Pointer = "pointer";
        public const string Progress = "progress";
        public const string RowResize = "row-resize";
        public const string SeResize = "se-resize";
        public const string SResize = "s-resize";
        public const string SwResize = "sw-resize";
        public const string Text = "text";
        public const string VerticalText = "vertical-text";
        public const string Wait = "wait";
        public const string WResize = "w-resize";
    }
        // Right
        public static string Right_DisplayName { get { return "Right"; } }
        /// <summary>
        /// Reads the Right offset as an unchecked string under the Right key.
        /// </summary>
        public static string GetRight(Jalnora.Common.Properties.IPropertyBag properties)
        {
            return properties.GetPropertyValue<string>(Right);
        }
        /// <summary>
        /// Stores the offset as given; Top and Right are independent keys.
        /// </summary>
        public static void SetRight(Jalnora.Common.Properties.IPropertyBag properties, string value)
        {
            properties.SetPropertyValue(Right, value);
        }
    /// <summary>
    /// Lists 21 display keywords after Null. For example, TableHeaderGroup = 19 carries
    /// "table-header-group", and InlineBlock = 6 carries "inline-block".
    /// </summary>
    public enum Display_Enum
    {
        [EnumerationValueAttribute("")]
        Null = 0,
        [EnumerationValueAttribute("block")]
        Block = 1,
        [EnumerationValueAttribute("flex")]
        Flex = 2,
        [EnumerationValueAttribute("grid")]
        Grid = 3,
        [EnumerationValueAttribute("inherit")]
        Inherit = 4,
        [EnumerationValueAttribute("inline")]
        Inline = 5,
        [EnumerationValueAttribute("inline-block")]
        InlineBlock = 6,
        [EnumerationValueAttribute("inline-flex")]
        InlineFlex = 7,
        [EnumerationValueAttribute("inline-grid")]
        InlineGrid = 8,
        [EnumerationValueAttribute("inline-table")]
        InlineTable = 9,
        [EnumerationValueAttribute("list-item")]
        ListItem = 10,
        [EnumerationValueAttribute("none")]
        None = 11,
        [EnumerationValueAttribute("run-in")]
        RunIn = 12,
        [EnumerationValueAttribute("table")]
        Table = 13,
        [EnumerationValueAttribute("table-caption")]
        TableCaption = 14,
        [EnumerationValueAttribute("table-cell")]
        TableCell = 15,
        [EnumerationValueAttribute("table-column")]
        TableColumn = 16,
        [EnumerationValueAttribute("table-column-group")]
        TableColumnGroup = 17,
        [EnumerationValueAttribute("table-footer-group")]
        TableFooterGroup = 18,
        [EnumerationValueAttribute("table-header-group")]
        TableHeaderGroup = 19,
        [EnumerationValueAttribute("table-row")]
        TableRow = 20,
        [EnumerationValueAttribute("table-row-group")]
        TableRowGroup = 21
    }public static class Display_Values
    {
        /// <summary>
        /// Display_Values repeats all 22 texts, including Null as "".
        /// </summary>
        public const string Null = "";
        public const string Block = "block";
        public const string Flex = "flex";
        public const string Grid = "grid";
        public const string Inherit = "inherit";
        public const string Inline = "inline";
        public const string InlineBlock = "inline-block";
        public const string InlineFlex = "inline-flex";
        public const string InlineGrid = "inline-grid";
        public const string InlineTable = "inline-table";
        public const string ListItem = "list-item";
        public const string None = "none";
        public const string RunIn = "run-in";
        public const string Table = "table";
        public const string TableCaption = "table-caption";
        public const string TableCell = "table-cell";
        public const string TableColumn = "table-column";
        public const string TableColumnGroup = "table-column-group";
        public const string TableFooterGroup = "table-footer-group";
        public const string TableHeaderGroup = "table-header-group";
        public const string TableRow = "table-row";
        public const string TableRowGroup = "table-row-group";
    }
    /// <summary>
    /// Maps the float keywords: Left = 1 carries "left", None = 2 carries "none" and Right = 3
    /// carries "right".
    /// </summary>
    public enum Float_Enum
    {
        [EnumerationValueAttribute("")]
        Null = 0,
        [EnumerationValueAttribute("left")]
        Left = 1,
        [EnumerationValueAttribute("none")]
        None = 2,
        [EnumerationValueAttribute("right")]
        Right = 3
    }public static class Float_Values
    {
        public const string Null = "";
        public const string Left = "left";
        public const string None = "none";
        public const string Right = "right";
    }
    /// <summary>
    /// Lists nine border-style keywords after Null; for example, Solid = 9 carries "solid".
    /// </summary>
    public enum BorderStyle_Enum
    {
        [EnumerationValueAttribute("")]
        Null = 0,
        [EnumerationValueAttribute("dashed")]
        Dashed = 1,
        [EnumerationValueAttribute("dotted")]
        Dotted = 2,
        [EnumerationValueAttribute("double")]
        Double = 3,
        [EnumerationValueAttribute("groove")]
        Groove = 4,
        [EnumerationValueAttribute("inset")]
        Inset = 5,
        [EnumerationValueAttribute("none")]
        None = 6,
        [EnumerationValueAttribute("outset")]
        Outset = 7,
        [EnumerationValueAttribute("ridge")]
        Ridge = 8,
        [EnumerationValueAttribute("solid")]
        Solid = 9
    }public static class BorderStyle_Values
    {
        /// <summary>
        /// BorderStyle_Values repeats those texts as constants, with Null as "".
        /// </summary>
        public const string Null = "";
        public const string Dashed = "dashed";
        public const string Dotted = "dotted";
        public const string Double = "double";
        public const string Groove = "groove";
        public const string Inset = "inset";
        public const string None = "none";
        public const string Outset = "outset";
        public const string Ridge = "ridge";
        public const string Solid = "solid";
    }
        // ShadowColor
        public static string ShadowColor_DisplayName { get { return "Shadow Color"; } }
        /// <summary>
        /// ShadowColor is typed as ColorType2 in both the getter and the setter, so it is stored
        /// and read as that object rather than as a color string.
        /// </summary>
        public static ColorType2 GetShadowColor(Jalnora.Common.Properties.IPropertyBag properties)
        {
            return properties.GetPropertyValue<ColorType2>(ShadowColor);
        }
        /// <summary>
        /// Writes the color object with no check.
        /// </summary>
        public static void SetShadowColor(Jalnora.Common.Properties.IPropertyBag properties, ColorType2 value)
        {
            properties.SetPropertyValue(ShadowColor, value);
        }

        // TableLayout
        public static string TableLayout_DisplayName { get { return "TableLayout"; } }
        /// <summary>
        /// Reads the table-layout keyword as a plain string.
        /// </summary>
        public static string GetTableLayout(Jalnora.Common.Properties.IPropertyBag properties)
        {
            return properties.GetPropertyValue<string>(TableLayout);
        }
        /// <summary>
        /// Checks the value against TableLayout_Values through ValueInConstants, and writes only
        /// after that call returns.
        /// </summary>
        public static void SetTableLayout(Jalnora.Common.Properties.IPropertyBag properties, string value)
        {
            Properties.ValueInConstants<string>(value, typeof(TableLayout_Values));
            properties.SetPropertyValue(TableLayout, value);
        }

        // Top
        public static string Top_DisplayName { get { return "Top"; } }
        /// <summary>
        /// Reads the Top offset as an unchecked string.
        /// </summary>
        public static string GetTop(Jalnora.Common.Properties.IPropertyBag properties)
        {
            return properties.GetPropertyValue<string>(Top);
        }
        public static void SetTop(Jalnora.Common.Properties.IPropertyBag properties, string value)
        {
            properties.SetPropertyValue(Top, value);
        }

        // TextAlign
        public static string TextAlign_DisplayName { get { return "TextAlign"; } }
        /// <summary>
        /// Reads the text alignment keyword under the TextAlign key.
        /// </summary>
        public static string GetTextAlign(Jalnora.Common.Properties.IPropertyBag properties)
        {
            return properties.GetPropertyValue<string>(TextAlign);
        }
        /// <summary>
        /// Checks the value against TextAlign_Values before the write.
        /// </summary>
        public static void SetTextAlign(Jalnora.Common.Properties.IPropertyBag properties, string value)
        {
            Properties.ValueInConstants<string>(value, typeof(TextAlign_Values));
            properties.SetPropertyValue(TextAlign, value);
        }

                    // TextDecoration
                    public static string TextDecoration_DisplayName { get { return "TextDecoration"; } }
                    /// <summary>
                    /// Reads the text-decoration keyword under its own key.
                    /// </summary>
                    public static string GetTextDecoration(Jalnora.Common.Properties.IPropertyBag properties)
                    {
                        return properties.GetPropertyValue<string>(TextDecoration);
                    }
                    /// <summary>
                    /// Checks the value against TextDecoration_Values before storing it.
                    /// </summary>
                    public static void SetTextDecoration(Jalnora.Common.Properties.IPropertyBag properties, string value)
                    {
                        Properties.ValueInConstants<string>(value, typeof(TextDecoration_Values));
                        properties.SetPropertyValue(TextDecoration, value);
                    }

                    // TextIndent
                    public static string TextIndent_DisplayName { get { return "TextIndent"; } }
                    /// <summary>
                    /// Reads the indent as a string; a length such as "2em" keeps its unit.
                    /// </summary>
                    public static string GetTextIndent(Jalnora.Common.Properties.IPropertyBag properties)
                    {
                        return properties.GetPropertyValue<string>(TextIndent);
                    }
                    /// <summary>
                    /// Stores the indent unchecked; this setter makes no ValueInConstants call.
                    /// </summary>
                    public static void SetTextIndent(Jalnora.Common.Properties.IPropertyBag properties, string value)
                    {
                        properties.SetPropertyValue(TextIndent, value);
                    }

                    // TextOverflow
                    public static string TextOverflow_DisplayName { get { return "Text Overflow"; } }
                    /// <summary>
                    /// Reads the value under the TextOverflow key; its label is spaced as "Text
                    /// Overflow".
                    /// </summary>
                    public static string GetTextOverflow(Jalnora.Common.Properties.IPropertyBag properties)
                    {
                        return properties.GetPropertyValue<string>(TextOverflow);
                    }
                    /// <summary>
                    /// Checks the value against TextOverflow_Values, and only then writes it.
                    /// </summary>
                    public static void SetTextOverflow(Jalnora.Common.Properties.IPropertyBag properties, string value)
                    {
                        Properties.ValueInConstants<string>(value, typeof(TextOverflow_Values));
                        properties.SetPropertyValue(TextOverflow, value);
                    }

                    // TextShadow
                    public static string TextShadow_DisplayName { get { return "Text Shadow"; } }
                    /// <summary>
                    /// TextShadow is a MultipleShadowType object. It is stored separately from
                    /// ShadowColor and VerticalShadow, so changing either of those leaves this
                    /// object as it is.
                    /// </summary>
                    public static MultipleShadowType GetTextShadow(Jalnora.Common.Properties.IPropertyBag properties)
                    {
                        return properties.GetPropertyValue<MultipleShadowType>(TextShadow);
                    }
                    /// <summary>
                    /// Writes the shadow object unchecked.
                    /// </summary>
                    public static void SetTextShadow(Jalnora.Common.Properties.IPropertyBag properties, MultipleShadowType value)
                    {
                        properties.SetPropertyValue(TextShadow, value);
                    }

                    // TextTransform
                    public static string TextTransform_DisplayName { get { return "TextTransform"; } }
                    /// <summary>
                    /// Reads the text-transform keyword as a string.
                    /// </summary>
                    public static string GetTextTransform(Jalnora.Common.Properties.IPropertyBag properties)
                    {
                        return properties.GetPropertyValue<string>(TextTransform);
                    }
                    /// <summary>
                    /// Checks the value against TextTransform_Values before the write.
                    /// </summary>
                    public static void SetTextTransform(Jalnora.Common.Properties.IPropertyBag properties, string value)
                    {
                        Properties.ValueInConstants<string>(value, typeof(TextTransform_Values));
                        properties.SetPropertyValue(TextTransform, value);
                    }
        // VerticalAlign
        public static string VerticalAlign_DisplayName { get { return "VerticalAlign"; } }
        /// <summary>
        /// Reads the vertical alignment keyword under the VerticalAlign key.
        /// </summary>
        public static string GetVerticalAlign(Jalnora.Common.Properties.IPropertyBag properties)
        {
            return properties.GetPropertyValue<string>(VerticalAlign);
        }
        /// <summary>
        /// Checks the value against VerticalAlign_Values, and writes only after the call returns.
        /// </summary>
        public static void SetVerticalAlign(Jalnora.Common.Properties.IPropertyBag properties, string value)
        {
            Properties.ValueInConstants<string>(value, typeof(VerticalAlign_Values));
            properties.SetPropertyValue(VerticalAlign, value);
        }
        // Vertical
        public static string Vertical_DisplayName { get { return "Vertical"; } }
        /// <summary>
        /// Vertical is a key of its own, separate from VerticalAlign and VerticalShadow, and its
        /// value is stored as an unchecked string.
        /// </summary>
        public static string GetVertical(Jalnora.Common.Properties.IPropertyBag properties)
        {
            return properties.GetPropertyValue<string>(Vertical);
        }
        public static void SetVertical(Jalnora.Common.Properties.IPropertyBag properties, string value)
        {
            properties.SetPropertyValue(Vertical, value);
        }

        // VerticalShadow
        public static string VerticalShadow_DisplayName { get { return "Vertical Shadow"; } }
        /// <summary>
        /// Reads the vertical shadow as a string. It is kept apart from the TextShadow object, so
        /// the two are not combined here.
        /// </summary>
        public static string GetVerticalShadow(Jalnora.Common.Properties.IPropertyBag properties)
        {
            return properties.GetPropertyValue<string>(VerticalShadow);
        }
        public static void SetVerticalShadow(Jalnora.Common.Properties.IPropertyBag properties, string value)
        {
            properties.SetPropertyValue(VerticalShadow, value);
        }

        // Visibility
        public static string Visibility_DisplayName { get { return "Visibility"; } }
        /// <summary>
        /// Reads the visibility keyword under the Visibility key.
        /// </summary>
        public static string GetVisibility(Jalnora.Common.Properties.IPropertyBag properties)
        {
            return properties.GetPropertyValue<string>(Visibility);
        }
        /// <summary>
        /// Checks the value against Visibility_Values before storing it.
        /// </summary>
        public static void SetVisibility(Jalnora.Common.Properties.IPropertyBag properties, string value)
        {
            Properties.ValueInConstants<string>(value, typeof(Visibility_Values));
            properties.SetPropertyValue(Visibility, value);
        }
        // WhiteSpace
        public static string WhiteSpace_DisplayName { get { return "WhiteSpace"; } }
        /// <summary>
        /// Reads the white-space keyword as a string.
        /// </summary>
        public static string GetWhiteSpace(Jalnora.Common.Properties.IPropertyBag properties)
        {
            return properties.GetPropertyValue<string>(WhiteSpace);
        }
        /// <summary>
        /// Checks the value against WhiteSpace_Values, and writes after that call.
        /// </summary>
        public static void SetWhiteSpace(Jalnora.Common.Properties.IPropertyBag properties, string value)
        {
            Properties.ValueInConstants<string>(value, typeof(WhiteSpace_Values));
            properties.SetPropertyValue(WhiteSpace, value);
        }

        // Width
        public static string Width_DisplayName { get { return "Width"; } }
        /// <summary>
        /// Reads the width as an unchecked string, so "100%" and "auto" are both stored as text.
        /// </summary>
        public static string GetWidth(Jalnora.Common.Properties.IPropertyBag properties)
        {
            return properties.GetPropertyValue<string>(Width);
        }
        public static void SetWidth(Jalnora.Common.Properties.IPropertyBag properties, string value)
        {
            properties.SetPropertyValue(Width, value);
        }

        // WordSpacing
        public static string WordSpacing_DisplayName { get { return "WordSpacing"; } }
        /// <summary>
        /// Reads the word spacing as a plain string.
        /// </summary>
        public static string GetWordSpacing(Jalnora.Common.Properties.IPropertyBag properties)
        {
            return properties.GetPropertyValue<string>(WordSpacing);
        }
        public static void SetWordSpacing(Jalnora.Common.Properties.IPropertyBag properties, string value)
        {
            properties.SetPropertyValue(WordSpacing, value);
        }

        // ZIndex
        public static string ZIndex_DisplayName { get { return "Z-Index"; } }
        /// <summary>
        /// ZIndex is stored as a string with the label "Z-Index". No parsing happens here, so both
        /// "10" and "auto" are accepted and kept as text.
        /// </summary>
        public static string GetZIndex(Jalnora.Common.Properties.IPropertyBag properties)
        {
            return properties.GetPropertyValue<string>(ZIndex);
        }
        /// <summary>
        /// Writes the z-index text unchecked.
        /// </summary>
        public static void SetZIndex(Jalnora.Common.Properties.IPropertyBag properties, string value)
        {
            properties.SetPropertyValue(ZIndex, value);
        }
    }
  }
}
