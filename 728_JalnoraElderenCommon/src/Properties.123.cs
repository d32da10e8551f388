/*
 * Gives typed access to a tab page theme style's settings held in an IPropertyBag, and defines the
 * fixed keyword vocabularies those settings may take. Most settings are a const string key, a
 * DisplayName property returning a fixed label, and static Get/Set methods that pass that key to
 * the bag's GetPropertyValue<T> or SetPropertyValue. The class keeps no state of its own beyond
 * constants, so all data lives in the bag passed in and the methods need no calling order. Three
 * setters, for VerticalAlign, Visibility and WhiteSpace, first hand the value and a _Values type
 * to ValueInConstants and only then store it. Each enum tags its members with EnumerationValue
 * strings, and a twin _Values class repeats those strings as constants, with Null mapped to the
 * empty string.
 */
using System;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Udm.Framework;
using System.Security;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Types;
using System.Diagnostics.CodeAnalysis;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Language;
using Jalnora.Architecture.Language.Services;
using Jalnora.Common.Language.Resources;

namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
        public static partial class TabPageClassThemeStyle
		{
			/// <summary>
			/// Key under which the rename flag is written as a bool. Code that reads the flag
			/// straight from the bag has to use this exact text and the bool type to meet what
			/// SetCanRename stores.
			/// </summary>
			public const string CanRename = "ThemeStyleCanRename";
			/// <summary>
			/// Writes the flag in one call to SetPropertyValue with no other effect, so calling it
			/// twice with the same value leaves the bag as after the first call, as far as this
			/// method is concerned.
			/// </summary>
			public static void SetCanRename(IPropertyBag properties, bool value )
			{
				properties.SetPropertyValue(CanRename, value );
			}
			
			
			/// <summary>
			/// Because this is a const, the string is copied into every assembly that references it
			/// at compile time. Changing it means rebuilding those callers, and the getters will no
			/// longer find any value already saved under the old key.
			/// </summary>
			public const string Description = "ThemeStyleDescription";
			/// <summary>
			/// Label text only. The bag is read and written through the Description key, so editing
			/// this string changes nothing that is stored. Each read returns the same literal.
			/// </summary>
			public static string Description_DisplayName {get{return "Description";}}
			/// <summary>
			/// Reads the Description entry as a string through GetPropertyValue&lt;string&gt;. What
			/// comes back when the key was never set is decided by the bag, not by this method.
			/// </summary>
			public static string GetDescription(IPropertyBag properties )
			{
				return properties.GetPropertyValue<string>(Description);
			}
			/// <summary>
			/// Stores the value under the Description key without looking at its content, so empty
			/// or null text is handed to the bag as given.
			/// </summary>
			public static  void SetDescription(IPropertyBag properties, string value )
			{
				properties.SetPropertyValue(Description, value );
			}
			
			
			/// <summary>
			/// Key for a bool entry. The member is named ExternalClass, but the text stored in the
			/// bag is "ThemeStyleExternalClass", and that text is what must match.
			/// </summary>
			public const string ExternalClass = "ThemeStyleExternalClass";
			public static string ExternalClass_DisplayName {get{return "External class";}}
			/// <summary>
			/// Asks the bag for a bool under the same key that SetExternalClass writes, so a value
			/// read here is one written with that bool type through the setter.
			/// </summary>
			public static bool GetExternalClass(IPropertyBag properties )
			{
				return properties.GetPropertyValue<bool>(ExternalClass);
			}
			/// <summary>
			/// Plain store of a bool with no checks. Passing false still writes an entry rather
			/// than removing one, as far as this code goes.
			/// </summary>
			public static  void SetExternalClass(IPropertyBag properties, bool value )
			{
				properties.SetPropertyValue(ExternalClass, value );
			}
			
			
			/// <summary>
			/// Example: SetName(bag, "Header") stores "Header" under "ThemeStyleName". GetName(bag)
			/// then reads that same entry back, because both methods use this one constant.
			/// </summary>
			public const string Name = "ThemeStyleName";
			public static string Name_DisplayName {get{return "Name";}}
			/// <summary>
			/// Returns the stored name string unchanged. No trimming or case folding happens here.
			/// </summary>
			public static string GetName(IPropertyBag properties )
			{
				return properties.GetPropertyValue<string>(Name);
			}
			/// <summary>
			/// No uniqueness check is done here, so two style bags can be given the same name
			/// through this method.
			/// </summary>
			public static  void SetName(IPropertyBag properties, string value )
			{
				properties.SetPropertyValue(Name, value );
			}
			
			
			/// <summary>
			/// The three state-class keys use the ThemeTabPage prefix, while Description,
			/// ExternalClass, Name and CanRename use ThemeStyle. Code that reaches the bag directly
			/// must use these full prefixed strings.
			/// </summary>
			public const string FocusedClass = "ThemeTabPageFocusedClass";
			public static string FocusedClass_DisplayName {get{return "Focused Class";}}
			/// <summary>
			/// Returns the focused-state reference typed as TabPageThemeClassReference, the same
			/// type that SetFocusedClass writes, so reading and writing stay in step.
			/// </summary>
			public static TabPageThemeClassReference GetFocusedClass(IPropertyBag properties )
			{
				return properties.GetPropertyValue<TabPageThemeClassReference>(FocusedClass);
			}
			/// <summary>
			/// Stores whatever reference object is passed, with no check of its contents. Keeping
			/// it consistent with other state classes is left to callers.
			/// </summary>
			public static  void SetFocusedClass(IPropertyBag properties, TabPageThemeClassReference value )
			{
				properties.SetPropertyValue(FocusedClass, value );
			}
			
			
			/// <summary>
			/// Key for the hovered-state reference. It is separate from the focused and selected
			/// keys, so each of the three states can point at its own class.
			/// </summary>
			public const string HoveredClass = "ThemeTabPageHoveredClass";
			public static string HoveredClass_DisplayName {get{return "Hovered Class";}}
			/// <summary>
			/// Reads the hovered reference with the same generic type used by SetHoveredClass. A
			/// caller that wrote a different type under this key would be relying on the bag's own
			/// conversion rules.
			/// </summary>
			public static TabPageThemeClassReference GetHoveredClass(IPropertyBag properties )
			{
				return properties.GetPropertyValue<TabPageThemeClassReference>(HoveredClass);
			}
			/// <summary>
			/// Writing the hovered reference has no effect on the focused or selected entries,
			/// because each setter touches only its own key.
			/// </summary>
			public static  void SetHoveredClass(IPropertyBag properties, TabPageThemeClassReference value )
			{
				properties.SetPropertyValue(HoveredClass, value );
			}
			
			
			/// <summary>
			/// Key for the selected-state reference, the last of the three per-state class
			/// settings.
			/// </summary>
			public const string SelectedClass = "ThemeTabPageSelectedClass";
			public static string SelectedClass_DisplayName {get{return "Selected Class";}}
			/// <summary>
			/// Returns the selected-state reference. This is the read half of the pair with
			/// SetSelectedClass.
			/// </summary>
			public static TabPageThemeClassReference GetSelectedClass(IPropertyBag properties )
			{
				return properties.GetPropertyValue<TabPageThemeClassReference>(SelectedClass);
			}
			/// <summary>
			/// Overwrites any earlier selected reference under the same key, because
			/// SetPropertyValue is called with the same constant every time.
			/// </summary>
			public static  void SetSelectedClass(IPropertyBag properties, TabPageThemeClassReference value )
			{
				properties.SetPropertyValue(SelectedClass, value );
			}

            /// <summary>
            /// Members pair with CSS background-attachment keywords through their EnumerationValue
            /// strings. Null is declared first, so its number is 0, and
            /// default(BackgroundAttachment_Enum) therefore maps to the empty string.
            /// </summary>
            public enum BackgroundAttachment_Enum
            {
                /// <summary>
                /// Null carries the empty string, which marks "no value chosen" in each enum of
                /// this class. Keeping it first keeps it the default value.
                /// </summary>
                [Jalnora.Common.EnumerationValue("")]
                Null,
                [Jalnora.Common.EnumerationValue("fixed")]
                Fixed,
                [Jalnora.Common.EnumerationValue("scroll")]
                Scroll
            }
            
            /// <summary>
            /// Holds the same strings as the BackgroundAttachment_Enum attributes, as constants
            /// usable wherever a compile-time string is needed, such as a switch case label.
            /// </summary>
            public static class BackgroundAttachment_Values
            {
                public const string Null = "";
                public const string Fixed = "fixed";
                public const string Scroll = "scroll";
            }
        

            /// <summary>
            /// "repeat-x" and "repeat-y" contain a hyphen that a C# name cannot hold, so the
            /// members are RepeatX and RepeatY and the attribute keeps the real text. Converting by
            /// member name would give "RepeatX" rather than "repeat-x".
            /// </summary>
            public enum BackgroundRepeat_Enum
            {
                [Jalnora.Common.EnumerationValue("")]
                Null,
                [Jalnora.Common.EnumerationValue("no-repeat")]
                NoRepeat,
                [Jalnora.Common.EnumerationValue("repeat")]
                Repeat,
                [Jalnora.Common.EnumerationValue("repeat-x")]
                RepeatX,
                [Jalnora.Common.EnumerationValue("repeat-y")]
                RepeatY
            }
            
            /// <summary>
            /// Five constants, one for each BackgroundRepeat_Enum member, with identical text in
            /// the same order.
            /// </summary>
            public static class BackgroundRepeat_Values
            {
                public const string Null = "";
                public const string NoRepeat = "no-repeat";
                public const string Repeat = "repeat";
                public const string RepeatX = "repeat-x";
                public const string RepeatY = "repeat-y";
            }
        

            /// <summary>
            /// None and Null differ. None maps to the keyword "none", a value that is written out,
            /// while Null maps to the empty string, meaning nothing set.
            /// </summary>
            public enum BorderStyle_Enum
            {
                [Jalnora.Common.EnumerationValue("")]
                Null,
                [Jalnora.Common.EnumerationValue("dashed")]
                Dashed,
                [Jalnora.Common.EnumerationValue("dotted")]
                Dotted,
                [Jalnora.Common.EnumerationValue("double")]
                Double,
                [Jalnora.Common.EnumerationValue("groove")]
                Groove,
                [Jalnora.Common.EnumerationValue("inset")]
                Inset,
                [Jalnora.Common.EnumerationValue("none")]
                None,
                [Jalnora.Common.EnumerationValue("outset")]
                Outset,
                [Jalnora.Common.EnumerationValue("ridge")]
                Ridge,
                [Jalnora.Common.EnumerationValue("solid")]
                Solid
            }
            
            /// <summary>
            /// Ten constants, one per BorderStyle_Enum member, in the same order and with identical
            /// text. Nothing in this code links the two lists, so they are kept in step by hand.
            /// </summary>
            public static class BorderStyle_Values
            {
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
        

            /// <summary>
            /// Includes "inherit", which MozBoxSizing_Enum lacks, while MozBoxSizing_Enum adds
            /// "padding-box". The two vocabularies are separate types and are edited separately.
            /// </summary>
            public enum BoxSizing_Enum
            {
                [Jalnora.Common.EnumerationValue("")]
                Null,
                [Jalnora.Common.EnumerationValue("border-box")]
                BorderBox,
                [Jalnora.Common.EnumerationValue("content-box")]
                ContentBox,
                [Jalnora.Common.EnumerationValue("inherit")]
                Inherit
            }
            
            /// <summary>
            /// Same four strings as the BoxSizing_Enum attributes. A spelling change in one copy is
            /// not reflected in the other automatically.
            /// </summary>
            public static class BoxSizing_Values
            {
                public const string Null = "";
                public const string BorderBox = "border-box";
                public const string ContentBox = "content-box";
                public const string Inherit = "inherit";
            }
        

            /// <summary>
            /// Left and Right share their strings with Float_Enum and TextAlign_Enum. Even so,
            /// these are distinct enum types, so a Clear_Enum value cannot go where a Float_Enum is
            /// expected without a cast.
            /// </summary>
            public enum Clear_Enum
            {
                [Jalnora.Common.EnumerationValue("")]
                Null,
                [Jalnora.Common.EnumerationValue("both")]
                Both,
                [Jalnora.Common.EnumerationValue("left")]
                Left,
                [Jalnora.Common.EnumerationValue("none")]
                None,
                [Jalnora.Common.EnumerationValue("right")]
                Right
            }
            
            /// <summary>
            /// Five constants mirroring Clear_Enum. Both "none" and the empty Null string are
            /// present, and they are different values.
            /// </summary>
            public static class Clear_Values
            {
                public const string Null = "";
                public const string Both = "both";
                public const string Left = "left";
                public const string None = "none";
                public const string Right = "right";
            }
        

            /// <summary>
            /// The largest vocabulary here, with 34 members counting Null. Multi-word keywords
            /// become PascalCase names: for example, "nesw-resize" is NeswResize and "n-resize" is
            /// NResize.
            /// </summary>
            public enum Cursor_Enum
            {
                [Jalnora.Common.EnumerationValue("")]
                Null,
                [Jalnora.Common.EnumerationValue("alias")]
                Alias,
                [Jalnora.Common.EnumerationValue("all-scroll")]
                AllScroll,
                [Jalnora.Common.EnumerationValue("auto")]
                Auto,
                [Jalnora.Common.EnumerationValue("cell")]
                Cell,
                [Jalnora.Common.EnumerationValue("col-resize")]
                ColResize,
                [Jalnora.Common.EnumerationValue("context-menu")]
                ContextMenu,
                [Jalnora.Common.EnumerationValue("copy")]
                Copy,
                [Jalnora.Common.EnumerationValue("crosshair")]
                Crosshair,
                /// <summary>
                /// Default here is the keyword "default", with number 9 by declaration order. It is
                /// not default(Cursor_Enum), which is Null with number 0.
                /// </summary>
                [Jalnora.Common.EnumerationValue("default")]
                Default,
                [Jalnora.Common.EnumerationValue("e-resize")]
                EResize,
                [Jalnora.Common.EnumerationValue("ew-resize")]
                EwResize,
                [Jalnora.Common.EnumerationValue("hand")]
                Hand,
                [Jalnora.Common.EnumerationValue("help")]
                Help,
                [Jalnora.Common.EnumerationValue("move")]
                Move,
                [Jalnora.Common.EnumerationValue("ne-resize")]
                NeResize,
                [Jalnora.Common.EnumerationValue("nesw-resize")]
                NeswResize,
                [Jalnora.Common.EnumerationValue("no-drop")]
                NoDrop,
                [Jalnora.Common.EnumerationValue("none")]
                None,
                [Jalnora.Common.EnumerationValue("not-allowed")]
                NotAllowed,
                [Jalnora.Common.EnumerationValue("n-resize")]
                NResize,
                [Jalnora.Common.EnumerationValue("ns-resize")]
                NsResize,
                [Jalnora.Common.EnumerationValue("nw-resize")]
                NwResize,
                [Jalnora.Common.EnumerationValue("nwse-resize")]
                NwseResize,
                [Jalnora.Common.EnumerationValue("pointer")]
                Pointer,
                [Jalnora.Common.EnumerationValue("progress")]
                Progress,
                [Jalnora.Common.EnumerationValue("row-resize")]
                RowResize,
                [Jalnora.Common.EnumerationValue("se-resize")]
                SeResize,
                [Jalnora.Common.EnumerationValue("s-resize")]
                SResize,
                [Jalnora.Common.EnumerationValue("sw-resize")]
                SwResize,
                [Jalnora.Common.EnumerationValue("text")]
                Text,
                [Jalnora.Common.EnumerationValue("vertical-text")]
                VerticalText,
                [Jalnora.Common.EnumerationValue("wait")]
                Wait,
                [Jalnora.Common.EnumerationValue("w-resize")]
                WResize
            }
            
            /// <summary>
            /// The 34 cursor strings again as constants, matching Cursor_Enum member for member.
            /// </summary>
            public static class Cursor_Values
            {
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
        

            /// <summary>
            /// Member numbers follow declaration order, so inserting a member between existing ones
            /// renumbers every later member. Any stored integer form would then read back as a
            /// different keyword.
            /// </summary>
            public enum Display_Enum
            {
                [Jalnora.Common.EnumerationValue("")]
                Null,
                [Jalnora.Common.EnumerationValue("block")]
                Block,
                [Jalnora.Common.EnumerationValue("flex")]
                Flex,
                [Jalnora.Common.EnumerationValue("grid")]
                Grid,
                [Jalnora.Common.EnumerationValue("inherit")]
                Inherit,
                [Jalnora.Common.EnumerationValue("inline")]
                Inline,
                [Jalnora.Common.EnumerationValue("inline-block")]
                InlineBlock,
                [Jalnora.Common.EnumerationValue("inline-flex")]
                InlineFlex,
                [Jalnora.Common.EnumerationValue("inline-grid")]
                InlineGrid,
                [Jalnora.Common.EnumerationValue("inline-table")]
                InlineTable,
                [Jalnora.Common.EnumerationValue("list-item")]
                ListItem,
                [Jalnora.Common.EnumerationValue("none")]
                None,
                [Jalnora.Common.EnumerationValue("run-in")]
                RunIn,
                [Jalnora.Common.EnumerationValue("table")]
                Table,
                [Jalnora.Common.EnumerationValue("table-caption")]
                TableCaption,
                [Jalnora.Common.EnumerationValue("table-cell")]
                TableCell,
                [Jalnora.Common.EnumerationValue("table-column")]
                TableColumn,
                [Jalnora.Common.EnumerationValue("table-column-group")]
                TableColumnGroup,
                [Jalnora.Common.EnumerationValue("table-footer-group")]
                TableFooterGroup,
                [Jalnora.Common.EnumerationValue("table-header-group")]
                TableHeaderGroup,
                [Jalnora.Common.EnumerationValue("table-row")]
                TableRow,
                [Jalnora.Common.EnumerationValue("table-row-group")]
                TableRowGroup
            }
            
            /// <summary>
            /// Constants for the 22 display keywords. InlineBlock is "inline-block" and
            /// TableRowGroup is "table-row-group", following the same hyphen-to-PascalCase rule as
            /// the enum.
            /// </summary>
            public static class Display_Values
            {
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
            /// Four members. "left", "right" and "none" also appear in Clear_Enum, but the two
            /// enums number them differently: Float_Enum.None is 2, while Clear_Enum.None is 3.
            /// </summary>
            public enum Float_Enum
            {
                [Jalnora.Common.EnumerationValue("")]
                Null,
                [Jalnora.Common.EnumerationValue("left")]
                Left,
                [Jalnora.Common.EnumerationValue("none")]
                None,
                [Jalnora.Common.EnumerationValue("right")]
                Right
            }
            
            /// <summary>
            /// String forms of Float_Enum, for code that compares or writes float keywords as text.
            /// </summary>
            public static class Float_Values
            {
                public const string Null = "";
                public const string Left = "left";
                public const string None = "none";
                public const string Right = "right";
            }
        

            /// <summary>
            /// Null plus three font-style keywords. Normal is 2 by declaration order here.
            /// </summary>
            public enum FontStyle_Enum
            {
                [Jalnora.Common.EnumerationValue("")]
                Null,
                [Jalnora.Common.EnumerationValue("italic")]
                Italic,
                [Jalnora.Common.EnumerationValue("normal")]
                Normal,
                [Jalnora.Common.EnumerationValue("oblique")]
                Oblique
            }
            
            /// <summary>
            /// Constants mirroring FontStyle_Enum one for one.
            /// </summary>
            public static class FontStyle_Values
            {
                public const string Null = "";
                public const string Italic = "italic";
                public const string Normal = "normal";
                public const string Oblique = "oblique";
            }
        

            /// <summary>
            /// Only two real keywords plus Null, so Null is 0, Normal is 1 and SmallCaps is 2.
            /// </summary>
            public enum FontVariant_Enum
            {
                [Jalnora.Common.EnumerationValue("")]
                Null,
                [Jalnora.Common.EnumerationValue("normal")]
                Normal,
                [Jalnora.Common.EnumerationValue("small-caps")]
                SmallCaps
            }
            
            /// <summary>
            /// Constants for FontVariant_Enum. "small-caps" keeps its hyphen, which the member name
            /// SmallCaps drops.
            /// </summary>
            public static class FontVariant_Values
            {
                public const string Null = "";
                public const string Normal = "normal";
                public const string SmallCaps = "small-caps";
            }
        

            /// <summary>
            /// Numeric weights get V_-prefixed names because a C# identifier cannot begin with a
            /// digit. V_700Bold maps to "700" and Bold maps to "bold", which are two different
            /// strings.
            /// </summary>
            public enum FontWeight_Enum
            {
                [Jalnora.Common.EnumerationValue("")]
                Null,
                /// <summary>
                /// The attribute holds only the digits. The Thin suffix exists in the member name
                /// alone, so the text written out is "100".
                /// </summary>
                [Jalnora.Common.EnumerationValue("100")]
                V_100Thin,
                [Jalnora.Common.EnumerationValue("200")]
                V_200Extralight,
                [Jalnora.Common.EnumerationValue("300")]
                V_300Light,
                [Jalnora.Common.EnumerationValue("400")]
                V_400Normal,
                [Jalnora.Common.EnumerationValue("500")]
                V_500Medium,
                [Jalnora.Common.EnumerationValue("600")]
                V_600Semibold,
                [Jalnora.Common.EnumerationValue("700")]
                V_700Bold,
                [Jalnora.Common.EnumerationValue("800")]
                V_800Extrabold,
                [Jalnora.Common.EnumerationValue("900")]
                V_900Black,
                [Jalnora.Common.EnumerationValue("bold")]
                Bold,
                [Jalnora.Common.EnumerationValue("bolder")]
                Bolder,
                [Jalnora.Common.EnumerationValue("lighter")]
                Lighter,
                /// <summary>
                /// Normal ("normal") is a separate member from V_400Normal ("400"). No conversion
                /// between the two is done here, so they compare as different strings.
                /// </summary>
                [Jalnora.Common.EnumerationValue("normal")]
                Normal
            }
            
            /// <summary>
            /// Fourteen constants in the same order as FontWeight_Enum, numeric weights first and
            /// then the four keywords.
            /// </summary>
            public static class FontWeight_Values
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
                public const string Bolder = "bolder";
                public const string Lighter = "lighter";
                public const string Normal = "normal";
            }
        

            /// <summary>
            /// Null plus four IME mode keywords, each a single lowercase word with no hyphen.
            /// </summary>
            public enum ImeMode_Enum
            {
                [Jalnora.Common.EnumerationValue("")]
                Null,
                [Jalnora.Common.EnumerationValue("active")]
                Active,
                [Jalnora.Common.EnumerationValue("auto")]
                Auto,
                [Jalnora.Common.EnumerationValue("disabled")]
                Disabled,
                [Jalnora.Common.EnumerationValue("inactive")]
                Inactive
            }
            
            /// <summary>
            /// Constants mirroring ImeMode_Enum.
            /// </summary>
            public static class ImeMode_Values
            {
                public const string Null = "";
                public const string Active = "active";
                public const string Auto = "auto";
                public const string Disabled = "disabled";
                public const string Inactive = "inactive";
            }
        

            /// <summary>
            /// Only two members, Null ("") and Inset ("inset"), so a value taken from this enum is
            /// either nothing or that single keyword.
            /// </summary>
            public enum Inset_Enum
            {
                [Jalnora.Common.EnumerationValue("")]
                Null,
                [Jalnora.Common.EnumerationValue("inset")]
                Inset
            }
            
            /// <summary>
            /// String twin of Inset_Enum. The constant Inset here has the same text as
            /// BorderStyle_Values.Inset.
            /// </summary>
            public static class Inset_Values
            {
                public const string Null = "";
                public const string Inset = "inset";
            }
        

            /// <summary>
            /// Null plus "inside" and "outside"; numbers 0, 1 and 2 in that order.
            /// </summary>
            public enum ListStylePosition_Enum
            {
                [Jalnora.Common.EnumerationValue("")]
                Null,
                [Jalnora.Common.EnumerationValue("inside")]
                Inside,
                [Jalnora.Common.EnumerationValue("outside")]
                Outside
            }
            
            /// <summary>
            /// Constants mirroring ListStylePosition_Enum.
            /// </summary>
            public static class ListStylePosition_Values
            {
                public const string Null = "";
                public const string Inside = "inside";
                public const string Outside = "outside";
            }
        

            /// <summary>
            /// Eight list-marker keywords plus Null. Hyphenated ones such as "lower-roman" become
            /// LowerRoman.
            /// </summary>
            public enum ListStyleType_Enum
            {
                [Jalnora.Common.EnumerationValue("")]
                Null,
                [Jalnora.Common.EnumerationValue("circle")]
                Circle,
                [Jalnora.Common.EnumerationValue("decimal")]
                Decimal,
                [Jalnora.Common.EnumerationValue("disc")]
                Disc,
                [Jalnora.Common.EnumerationValue("lower-alpha")]
                LowerAlpha,
                [Jalnora.Common.EnumerationValue("lower-roman")]
                LowerRoman,
                [Jalnora.Common.EnumerationValue("none")]
                None,
                [Jalnora.Common.EnumerationValue("square")]
                Square,
                [Jalnora.Common.EnumerationValue("upper-roman")]
                UpperRoman
            }
            
            /// <summary>
            /// Constants mirroring ListStyleType_Enum, in the same order.
            /// </summary>
            public static class ListStyleType_Values
            {
                public const string Null = "";
                public const string Circle = "circle";
                public const string Decimal = "decimal";
                public const string Disc = "disc";
                public const string LowerAlpha = "lower-alpha";
                public const string LowerRoman = "lower-roman";
                public const string None = "none";
                public const string Square = "square";
                public const string UpperRoman = "upper-roman";
            }
        

            /// <summary>
            /// Shares "border-box" and "content-box" with BoxSizing_Enum but has "padding-box"
            /// instead of "inherit". BorderBox is 1 in both enums, so the shared members happen to
            /// line up by number.
            /// </summary>
            public enum MozBoxSizing_Enum
            {
                [Jalnora.Common.EnumerationValue("")]
                Null,
                [Jalnora.Common.EnumerationValue("border-box")]
                BorderBox,
                [Jalnora.Common.EnumerationValue("content-box")]
                ContentBox,
                [Jalnora.Common.EnumerationValue("padding-box")]
                PaddingBox
            }
            
            /// <summary>
            /// Constants mirroring MozBoxSizing_Enum.
            /// </summary>
            public static class MozBoxSizing_Values
            {
                public const string Null = "";
                public const string BorderBox = "border-box";
                public const string ContentBox = "content-box";
                public const string PaddingBox = "padding-box";
            }
        

            /// <summary>
            /// "scroll" here has the same text as BackgroundAttachment_Enum.Scroll.
            /// Overflow_Enum.Scroll is 3 while BackgroundAttachment_Enum.Scroll is 2, so go through
            /// the string, not the number, when moving between them.
            /// </summary>
            public enum Overflow_Enum
            {
                [Jalnora.Common.EnumerationValue("")]
                Null,
                [Jalnora.Common.EnumerationValue("auto")]
                Auto,
                [Jalnora.Common.EnumerationValue("hidden")]
                Hidden,
                [Jalnora.Common.EnumerationValue("scroll")]
                Scroll,
                [Jalnora.Common.EnumerationValue("visible")]
                Visible
            }
            
            /// <summary>
            /// Constants mirroring Overflow_Enum.
            /// </summary>
            public static class Overflow_Values
            {
                public const string Null = "";
                public const string Auto = "auto";
                public const string Hidden = "hidden";
                public const string Scroll = "scroll";
                public const string Visible = "visible";
            }
        

            /// <summary>
            /// Fixed is "fixed", the same text as BackgroundAttachment_Enum.Fixed.
            /// Position_Enum.Fixed is 2 while BackgroundAttachment_Enum.Fixed is 1, so casting
            /// between the enums by number would change the meaning.
            /// </summary>
            public enum Position_Enum
            {
                [Jalnora.Common.EnumerationValue("")]
                Null,
                [Jalnora.Common.EnumerationValue("absolute")]
                Absolute,
                [Jalnora.Common.EnumerationValue("fixed")]
                Fixed,
                [Jalnora.Common.EnumerationValue("inherit")]
                Inherit,
                [Jalnora.Common.EnumerationValue("relative")]
                Relative,
                [Jalnora.Common.EnumerationValue("static")]
                Static
            }
            
            /// <summary>
            /// Constants mirroring Position_Enum, "inherit" included.
            /// </summary>
            public static class Position_Values
            {
                public const string Null = "";
                public const string Absolute = "absolute";
                public const string Fixed = "fixed";
                public const string Inherit = "inherit";
                public const string Relative = "relative";
                public const string Static = "static";
            }
        

            /// <summary>
            /// Four alignment keywords plus Null. Center is 1 and Right is 4.
            /// </summary>
            public enum TextAlign_Enum
            {
                [Jalnora.Common.EnumerationValue("")]
                Null,
                [Jalnora.Common.EnumerationValue("center")]
                Center,
                [Jalnora.Common.EnumerationValue("justify")]
                Justify,
                [Jalnora.Common.EnumerationValue("left")]
                Left,
                [Jalnora.Common.EnumerationValue("right")]
                Right
            }
            
            /// <summary>
            /// Constants mirroring TextAlign_Enum.
            /// </summary>
            public static class TextAlign_Values
            {
                public const string Null = "";
                public const string Center = "center";
                public const string Justify = "justify";
                public const string Left = "left";
                public const string Right = "right";
            }
        

            /// <summary>
            /// Null plus five decoration keywords. LineThrough carries the hyphenated
            /// "line-through".
            /// </summary>
            public enum TextDecoration_Enum
            {
                [Jalnora.Common.EnumerationValue("")]
                Null,
                [Jalnora.Common.EnumerationValue("blink")]
                Blink,
                [Jalnora.Common.EnumerationValue("line-through")]
                LineThrough,
                [Jalnora.Common.EnumerationValue("none")]
                None,
                [Jalnora.Common.EnumerationValue("overline")]
                Overline,
                [Jalnora.Common.EnumerationValue("underline")]
                Underline
            }
            
            /// <summary>
            /// Constants mirroring TextDecoration_Enum.
            /// </summary>
            public static class TextDecoration_Values
            {
                public const string Null = "";
                public const string Blink = "blink";
                public const string LineThrough = "line-through";
                public const string None = "none";
                public const string Overline = "overline";
                public const string Underline = "underline";
            }
        

            /// <summary>
            /// Only "clip" and "ellipsis" beyond Null.
            /// </summary>
            public enum TextOverflow_Enum
            {
                [Jalnora.Common.EnumerationValue("")]
                Null,
                [Jalnora.Common.EnumerationValue("clip")]
                Clip,
                [Jalnora.Common.EnumerationValue("ellipsis")]
                Ellipsis
            }
            
            /// <summary>
            /// Constants mirroring TextOverflow_Enum.
            /// </summary>
            public static class TextOverflow_Values
            {
                public const string Null = "";
                public const string Clip = "clip";
                public const string Ellipsis = "ellipsis";
            }
        

            /// <summary>
            /// Null plus four case-transform keywords, each a single word.
            /// </summary>
            public enum TextTransform_Enum
            {
                [Jalnora.Common.EnumerationValue("")]
                Null,
                [Jalnora.Common.EnumerationValue("capitalize")]
                Capitalize,
                [Jalnora.Common.EnumerationValue("lowercase")]
                Lowercase,
                [Jalnora.Common.EnumerationValue("none")]
                None,
                [Jalnora.Common.EnumerationValue("uppercase")]
                Uppercase
            }
            
            /// <summary>
            /// Constants mirroring TextTransform_Enum.
            /// </summary>
            public static class TextTransform_Values
            {
                public const string Null = "";
                public const string Capitalize = "capitalize";
                public const string Lowercase = "lowercase";
                public const string None = "none";
                public const string Uppercase = "uppercase";
            }
        

            /// <summary>
            /// Nine members counting Null. These are the same strings held by VerticalAlign_Values,
            /// the type SetVerticalAlign names when it calls ValueInConstants.
            /// </summary>
            public enum VerticalAlign_Enum
            {
                [Jalnora.Common.EnumerationValue("")]
                Null,
                [Jalnora.Common.EnumerationValue("baseline")]
                Baseline,
                [Jalnora.Common.EnumerationValue("bottom")]
                Bottom,
                [Jalnora.Common.EnumerationValue("middle")]
                Middle,
                [Jalnora.Common.EnumerationValue("sub")]
                Sub,
                [Jalnora.Common.EnumerationValue("super")]
                Super,
                [Jalnora.Common.EnumerationValue("text-bottom")]
                TextBottom,
                [Jalnora.Common.EnumerationValue("text-top")]
                TextTop,
                [Jalnora.Common.EnumerationValue("top")]
                Top
            }
            
            /// <summary>
            /// The type of this class is what SetVerticalAlign passes to ValueInConstants, so
            /// adding or removing a constant here changes what that call receives.
            /// </summary>
            public static class VerticalAlign_Values
            {
                public const string Null = "";
                public const string Baseline = "baseline";
                public const string Bottom = "bottom";
                public const string Middle = "middle";
                public const string Sub = "sub";
                public const string Super = "super";
                public const string TextBottom = "text-bottom";
                public const string TextTop = "text-top";
                public const string Top = "top";
            }
        

            /// <summary>
            /// Null plus four visibility keywords. Hidden is 2 and Visible is 4 by declaration
            /// order.
            /// </summary>
            public enum Visibility_Enum
            {
                [Jalnora.Common.EnumerationValue("")]
                Null,
                [Jalnora.Common.EnumerationValue("collapse")]
                Collapse,
                [Jalnora.Common.EnumerationValue("hidden")]
                Hidden,
                [Jalnora.Common.EnumerationValue("inherit")]
                Inherit,
                [Jalnora.Common.EnumerationValue("visible")]
                Visible
            }
            
            /// <summary>
            /// The type of this class is what SetVisibility passes to ValueInConstants. Its five
            /// strings match Visibility_Enum member for member.
            /// </summary>
            public static class Visibility_Values
            {
                public const string Null = "";
                public const string Collapse = "collapse";
                public const string Hidden = "hidden";
                public const string Inherit = "inherit";
                public const string Visible = "visible";
            }
        

            /// <summary>
            /// From here on, keys are lowercase CSS-style text, some with underscores such as
            /// "vertical_align", rather than the prefixed keys above. The key "top" has the same
            /// text as VerticalAlign_Values.Top, but the two are used for unrelated things.
            /// </summary>
            public const string Top = "top";
			public static string Top_DisplayName {get{return "Top";}}
			/// <summary>
			/// Returns the raw string, for example whatever text was last passed to SetTop. No
			/// parsing of units or numbers happens here.
			/// </summary>
			public static string GetTop(IPropertyBag properties )
			{
				return properties.GetPropertyValue<string>(Top);
			}
			/// <summary>
			/// Stores the text as given, with no ValueInConstants call, so any string is accepted
			/// by this method.
			/// </summary>
			public static  void SetTop(IPropertyBag properties, string value )
			{
				properties.SetPropertyValue(Top, value );
			}
			
			
			/// <summary>
			/// The key "v_boxshadow" differs from the member name Vertical. Anything that reads the
			/// bag directly must use the key text.
			/// </summary>
			public const string Vertical = "v_boxshadow";
			public static string Vertical_DisplayName {get{return "Vertical";}}
			public static string GetVertical(IPropertyBag properties )
			{
				return properties.GetPropertyValue<string>(Vertical);
			}
			/// <summary>
			/// Writes only the "v_boxshadow" entry. It is a different key from VerticalShadow's
			/// "v_shadow", so the two settings never overwrite each other.
			/// </summary>
			public static  void SetVertical(IPropertyBag properties, string value )
			{
				properties.SetPropertyValue(Vertical, value );
			}
			
			
			/// <summary>
			/// A second, separately keyed setting with a similar name. Writing Vertical never
			/// changes this entry, and the reverse holds too.
			/// </summary>
			public const string VerticalShadow = "v_shadow";
			public static string VerticalShadow_DisplayName {get{return "Vertical Shadow";}}
			public static string GetVerticalShadow(IPropertyBag properties )
			{
				return properties.GetPropertyValue<string>(VerticalShadow);
			}
			public static  void SetVerticalShadow(IPropertyBag properties, string value )
			{
				properties.SetPropertyValue(VerticalShadow, value );
			}
			
			
			/// <summary>
			/// Key "vertical_align". The label "VerticalAlign" has no space, unlike labels such as
			/// "Focused Class"; only the key affects storage.
			/// </summary>
			public const string VerticalAlign = "vertical_align";
			public static string VerticalAlign_DisplayName {get{return "VerticalAlign";}}
			/// <summary>
			/// Returns a string, not a VerticalAlign_Enum. To get the enum value, map the text
			/// through the members' EnumerationValue strings.
			/// </summary>
			public static string GetVerticalAlign(IPropertyBag properties )
			{
				return properties.GetPropertyValue<string>(VerticalAlign);
			}
			/// <summary>
			/// Unlike SetTop or SetWidth, this setter first calls ValueInConstants with the value
			/// and the VerticalAlign_Values type, and stores only after that. If that call throws,
			/// SetPropertyValue is never reached and the bag keeps its previous entry.
			/// </summary>
			public static  void SetVerticalAlign(IPropertyBag properties, string value )
			{
				// The unqualified call resolves to a static member of TabPageClassThemeStyle or of
				// the enclosing Properties class, both of which are partial.
				ValueInConstants(value, typeof(VerticalAlign_Values));
				properties.SetPropertyValue(VerticalAlign, value );
			}
			
			
			/// <summary>
			/// Key "visibility". The setting is stored as text; Visibility_Enum is not stored.
			/// </summary>
			public const string Visibility = "visibility";
			public static string Visibility_DisplayName {get{return "Visibility";}}
			public static string GetVisibility(IPropertyBag properties )
			{
				return properties.GetPropertyValue<string>(Visibility);
			}
			public static  void SetVisibility(IPropertyBag properties, string value )
			{
				// Uses the same order as SetVerticalAlign. For example, SetVisibility(bag,
				// "hidden") passes "hidden", one of the five Visibility_Values strings, to
				// ValueInConstants and then writes it under "visibility".
				ValueInConstants(value, typeof(Visibility_Values));
				properties.SetPropertyValue(Visibility, value );
			}
			
			
			/// <summary>
			/// Key "white_space", with an underscore where the C# member name has none.
			/// </summary>
			public const string WhiteSpace = "white_space";
			public static string WhiteSpace_DisplayName {get{return "WhiteSpace";}}
			public static string GetWhiteSpace(IPropertyBag properties )
			{
				return properties.GetPropertyValue<string>(WhiteSpace);
			}
			public static  void SetWhiteSpace(IPropertyBag properties, string value )
			{
				// This is the third setter here that calls ValueInConstants before storing. The
				// type it passes is WhiteSpace_Values, and the entry written is "white_space".
				ValueInConstants(value, typeof(WhiteSpace_Values));
				properties.SetPropertyValue(WhiteSpace, value );
			}
			
			
			/// <summary>
			/// Width is free text, such as "100px" or "50%", with no list of allowed values. The
			/// setter stores it unchecked.
			/// </summary>
			public const string Width = "width";
			public static string Width_DisplayName {get{return "Width";}}
			public static string GetWidth(IPropertyBag properties )
			{
				return properties.GetPropertyValue<string>(Width);
			}
			public static  void SetWidth(IPropertyBag properties, string value )
			{
				properties.SetPropertyValue(Width, value );
			}
			
			
			/// <summary>
			/// Key "word_spacing". It is read and written as a plain string, like Top and Width.
			/// </summary>
			public const string WordSpacing = "word_spacing";
			public static string WordSpacing_DisplayName {get{return "WordSpacing";}}
			public static string GetWordSpacing(IPropertyBag properties )
			{
				return properties.GetPropertyValue<string>(WordSpacing);
			}
			public static  void SetWordSpacing(IPropertyBag properties, string value )
			{
				properties.SetPropertyValue(WordSpacing, value );
			}
			
			
			/// <summary>
			/// Held as a string, not a number, so SetZIndex(bag, "10") stores the text "10".
			/// Comparing or ordering z-index values means parsing them outside these methods.
			/// </summary>
			public const string ZIndex = "z_index";
			public static string ZIndex_DisplayName {get{return "Z-Index";}}
			public static string GetZIndex(IPropertyBag properties )
			{
				return properties.GetPropertyValue<string>(ZIndex);
			}
			/// <summary>
			/// Stores the z-index text without a ValueInConstants call, so nonnumeric text is
			/// passed to the bag as given.
			/// </summary>
			public static  void SetZIndex(IPropertyBag properties, string value )
			{
				properties.SetPropertyValue(ZIndex, value );
			}
		}
    }
}
