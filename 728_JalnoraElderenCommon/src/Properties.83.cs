/*
 * Supplies the string keys under which values are stored in an IPropertyBag, grouped into nested
 * static classes, together with static accessors that pass those keys to the bag's
 * GetPropertyValue and SetPropertyValue. A caller hands a bag to a Get or Set method, which
 * forwards the matching key constant and, for a setter, the value; no class here holds any state
 * of its own. The style group also declares closed sets of permitted string values, each paired
 * with an int enum whose members are tied to their strings through the EnumerationValue attribute.
 * Display-name properties give each key a label that may or may not equal the stored key.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Common;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.BL.Framework.Services;
using System.Reflection;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Language.Services;
using Jalnora.Architecture.Common.Collections;
using System.Windows;
using System.Windows.Forms;
using Jalnora.Common.Language;
using System.Windows.Media.Animation;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
      public static partial class ImageClassThemeStyle
      {
        /// <summary>
        /// The key string, not the constant's name, is what the bag stores; here they differ, with
        /// a leading underscore and underscores between words. This class declares a reader for
        /// this key but no writer, so code that stores it passes this constant to SetPropertyValue
        /// itself.
        /// </summary>
        public const string MozBoxSizing = "_moz_box_sizing";

                /// <summary>
                /// Name for the _moz_box_sizing property.
                /// </summary>     
        public static string MozBoxSizing_DisplayName
        {
          // The label is a fixed literal that is not the stored key: it returns "MozBoxSizing"
          // while the key is "_moz_box_sizing". Passing this label to the bag as a key would
          // address a different entry.
          get { return "MozBoxSizing"; }
        }


        /// <summary>
        /// It gets the value of the _moz_box_sizing property.
        /// </summary>
        /// <param name="properties">A current <see cref="IPropertyBag"/></param>
        /// <returns>It returns the value of the _moz_box_sizing property.</returns>
        /// <remarks>
        /// <para><b>Description: </b>Defines how the browser should calculate the width and height of an element (the CSS3 box-sizing property).</para>
        /// </remarks>
        public static string GetMozBoxSizing(IPropertyBag properties)
        {
          // Reads the entry as a string through the fully qualified key, so the value is whatever
          // text was stored; nothing here checks it against a set of allowed strings. What comes
          // back for an absent key is decided by the bag's GetPropertyValue, not by this method.
          return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.ImageClassThemeStyle.MozBoxSizing);
        }


        /// <summary>
        /// From here on the class holds plain keys with no accessors, so callers pass each constant
        /// straight to the bag. Keys are lower case with underscores where a CSS name has hyphens,
        /// so BackgroundAttachment is stored as "background_attachment".
        /// </summary>
        public const string BackgroundAttachment = "background_attachment";

        public const string BackgroundColor = "background_color";

        public const string BackgroundImage = "background_image";

        /// <summary>
        /// Position and repeat are separate keys; no code here combines them into a shorthand
        /// value.
        /// </summary>
        public const string BackgroundPosition = "background_position";

        public const string BackgroundRepeat = "background_repeat";

        /// <summary>
        /// Blur is its own key, distinct from Boxblur further down, which is stored as "boxblur";
        /// the two address different bag entries.
        /// </summary>
        public const string Blur = "blur";

        /// <summary>
        /// Each side of the border has a key for the side itself and a separate key for its colour,
        /// e.g. BorderBottom and BorderBottomColor, so setting one never changes the other.
        /// </summary>
        public const string BorderBottom = "border_bottom";

        public const string BorderBottomColor = "border_bottom_color";

        /// <summary>
        /// The constant name drops the word Border but the stored key keeps it: BottomLeftRadius
        /// reads the "border_bottom_left_radius" entry.
        /// </summary>
        public const string BottomLeftRadius = "border_bottom_left_radius";

        /// <summary>
        /// Same naming pattern as BottomLeftRadius: the key carries a "border_" prefix that the
        /// constant name lacks.
        /// </summary>
        public const string BottomRightRadius = "border_bottom_right_radius";

        /// <summary>
        /// BorderColor, BorderStyle and BorderWidth are whole-border keys kept beside the per-side
        /// keys; both kinds can be set at once in one bag.
        /// </summary>
        public const string BorderColor = "border_color";

        public const string BorderLeft = "border_left";

        public const string BorderLeftColor = "border_left_color";

        /// <summary>
        /// BorderRadius is the single whole-corner key, separate from the four per-corner radius
        /// keys.
        /// </summary>
        public const string BorderRadius = "border_radius";

        public const string BorderRight = "border_right";

        public const string BorderRightColor = "border_right_color";

        /// <summary>
        /// BorderStyle is a plain key; no value set for it is declared in these classes.
        /// </summary>
        public const string BorderStyle = "border_style";

        public const string BorderTop = "border_top";

        public const string BorderTopColor = "border_top_color";

        /// <summary>
        /// Like the bottom corners, the constant omits Border while the key begins with "border_".
        /// </summary>
        public const string TopLeftRadius = "border_top_left_radius";

        /// <summary>
        /// Top-right counterpart of TopLeftRadius, with the same "border_" prefix in the key only.
        /// </summary>
        public const string TopRightRadius = "border_top_right_radius";

        public const string BorderWidth = "border_width";

        /// <summary>
        /// Bottom, Left, Right and Top are offset keys whose strings are single bare words with no
        /// prefix.
        /// </summary>
        public const string Bottom = "bottom";

        /// <summary>
        /// BoxShadow is the whole-shadow key; the parts of a box shadow are stored under separate
        /// keys further down, such as "boxshadow_color" and "boxshadow_inset".
        /// </summary>
        public const string BoxShadow = "box_shadow";

        /// <summary>
        /// BoxSizing uses the key "box_sizing", separate from the "_moz_box_sizing" key declared at
        /// the top of the class, so the two are stored independently.
        /// </summary>
        public const string BoxSizing = "box_sizing";

        /// <summary>
        /// Written as one word with no underscore, unlike most keys in this class.
        /// </summary>
        public const string Boxblur = "boxblur";

        /// <summary>
        /// Despite the bare name Color, this key is "boxshadow_color", a box-shadow part; the text
        /// colour key is Forecolor, stored as "color", and ShadowColor uses yet another key.
        /// </summary>
        public const string Color = "boxshadow_color";

        /// <summary>
        /// Stored as "boxshadow_inset"; the matching set of allowed strings in the hyperlink style
        /// group holds only "inset" and the empty string.
        /// </summary>
        public const string Inset = "boxshadow_inset";

        /// <summary>
        /// The constant is Spread but the key is "boxspread", with no underscore and no "shadow" in
        /// it.
        /// </summary>
        public const string Spread = "boxspread";

        /// <summary>
        /// Clear has a set of allowed strings declared in the hyperlink style group as
        /// Clear_Values.
        /// </summary>
        public const string Clear = "clear";

        /// <summary>
        /// The constant is named Forecolor but reads and writes the bare "color" entry; do not
        /// confuse it with Color, which is the box-shadow colour.
        /// </summary>
        public const string Forecolor = "color";

        /// <summary>
        /// The constant is ScaleType but the stored key is "content_mode"; searches by either word
        /// alone will miss the other.
        /// </summary>
        public const string ScaleType = "content_mode";

        public const string Cursor = "cursor";

        /// <summary>
        /// Unlike the lower-case, underscore-separated keys around it, this key is camel case,
        /// "customCssProperties"; the casing must match exactly for the bag to find the entry.
        /// </summary>
        public const string CustomProperties = "customCssProperties";

        public const string Display = "display";

        public const string Float = "float";

        /// <summary>
        /// Font is a whole-font key; family, size, style, variant and weight each have their own
        /// key below.
        /// </summary>
        public const string Font = "font";

        public const string FontFamily = "font_family";

        public const string FontSize = "font_size";

        public const string FontStyle = "font_style";

        public const string FontVariant = "font_variant";

        public const string FontWeight = "font_weight";

        /// <summary>
        /// Two similar keys follow: Horizontal is "h_boxshadow" and HorizontalShadow is "h_shadow";
        /// they are different entries, paired with the box-shadow keys and the text-shadow keys
        /// respectively.
        /// </summary>
        public const string Horizontal = "h_boxshadow";

        /// <summary>
        /// Used alongside VerticalShadow ("v_shadow") and ShadowColor ("shadow_color"), not with
        /// the box-shadow keys.
        /// </summary>
        public const string HorizontalShadow = "h_shadow";

        public const string Height = "height";

        /// <summary>
        /// ImeMode has its allowed strings in ImeMode_Values in the hyperlink style group.
        /// </summary>
        public const string ImeMode = "ime_mode";

        public const string Left = "left";

        public const string LetterSpacing = "letter_spacing";

        /// <summary>
        /// List style image, position and type are three independent keys.
        /// </summary>
        public const string ListStyleImage = "list_style_image";

        public const string ListStylePosition = "list_style_position";

        public const string ListStyleType = "list_style_type";

        /// <summary>
        /// Margin and Padding each have a whole-box key and four per-side keys; nothing here keeps
        /// the whole and the sides in step.
        /// </summary>
        public const string Margin = "margin";

        public const string MarginBottom = "margin_bottom";

        public const string MarginLeft = "margin_left";

        public const string MarginRight = "margin_right";

        public const string MarginTop = "margin_top";

        /// <summary>
        /// Minimum and maximum sizes are separate keys from Height and Width; nothing here checks
        /// that a minimum is not larger than its maximum.
        /// </summary>
        public const string MaxHeight = "max_height";

        public const string MaxWidth = "max_width";

        public const string MinHeight = "min_height";

        public const string MinWidth = "min_width";

        /// <summary>
        /// Opacity is a plain key; its stored type is not fixed by anything in this class.
        /// </summary>
        public const string Opacity = "opacity";

        public const string Overflow = "overflow";

        public const string Padding = "padding";

        public const string PaddingBottom = "padding_bottom";

        public const string PaddingLeft = "padding_left";

        public const string PaddingRight = "padding_right";

        public const string PaddingTop = "padding_top";

        public const string Position = "position";

        public const string Right = "right";

        /// <summary>
        /// ShadowColor ("shadow_color") differs from Color ("boxshadow_color"); each is read and
        /// written separately.
        /// </summary>
        public const string ShadowColor = "shadow_color";

        public const string TextAlign = "text_align";

        public const string TextDecoration = "text_decoration";

        public const string TextIndent = "text_indent";

        public const string TextOverflow = "text_overflow";

        /// <summary>
        /// TextShadow is the whole text-shadow key; its parts sit under HorizontalShadow,
        /// VerticalShadow and ShadowColor.
        /// </summary>
        public const string TextShadow = "text_shadow";

        public const string TextTransform = "text_transform";

        /// <summary>
        /// These two keys are camel case ("textContentAfter", "textContentBefore"), and the
        /// constant names reverse the word order of the keys.
        /// </summary>
        public const string TextAfterContent = "textContentAfter";

        public const string TextBeforeContent = "textContentBefore";

        /// <summary>
        /// The three class-reference keys are Pascal case with a "ThemeImage" prefix, unlike the
        /// CSS-style keys above.
        /// </summary>
        public const string FocusedClass = "ThemeImageFocusedClassReference";

        public const string HighlightedClass = "ThemeImageHighlightedClassReference";

        public const string HoveredClass = "ThemeImageHoveredClassReference";

        /// <summary>
        /// The ThemeStyle-prefixed keys below describe the style entry itself (rename permission,
        /// description, external class, name), not a CSS property.
        /// </summary>
        public const string CanRename = "ThemeStyleCanRename";

        public const string Description = "ThemeStyleDescription";

        public const string ExternalClass = "ThemeStyleExternalClass";

        /// <summary>
        /// Name is stored as "ThemeStyleName", not "Name"; the IMAGE group below uses the bare
        /// "Name" key instead.
        /// </summary>
        public const string Name = "ThemeStyleName";

        public const string Top = "top";

        /// <summary>
        /// Vertical pairs with Horizontal for the box shadow ("v_boxshadow"), and VerticalShadow
        /// pairs with HorizontalShadow for the text shadow ("v_shadow").
        /// </summary>
        public const string Vertical = "v_boxshadow";

        public const string VerticalShadow = "v_shadow";

        public const string VerticalAlign = "vertical_align";

        public const string Visibility = "visibility";

        public const string WhiteSpace = "white_space";

        public const string Width = "width";

        public const string WordSpacing = "word_spacing";

        /// <summary>
        /// Stored with an underscore, "z_index", matching the pattern of the other CSS-style keys.
        /// </summary>
        public const string ZIndex = "z_index";

        /// <summary>
        /// Unlike the keys before it, this one equals its own constant name, in Pascal case.
        /// </summary>
        public const string ResponsiveRuleId = "ResponsiveRuleId";
      }

    public static partial class HyperlinkClassThemeStyle
    {
      public static partial class Clear_Values
      {
        /// <summary>
        /// In every value set of this group, Null is the empty string, standing for no value
        /// chosen. Clear_Values lists "both" as well as the three strings that Float_Values holds.
        /// </summary>
        public const string Null = "";

        public const string Both = "both";

        public const string Left = "left";

        public const string None = "none";

        public const string Right = "right";
      }

      /// <summary>
      /// Each member carries an EnumerationValue attribute naming its string constant, so the
      /// string for a member comes from the attribute, not from the member's name: ColResize maps
      /// to "col-resize", with a hyphen. Members are numbered consecutively from 1 after Null, so
      /// adding one means choosing a number, and renumbering would change what a cast int refers
      /// to.
      /// </summary>
      public enum Cursor_Enum : int
      {
        /// <summary>
        /// Null is 0, which is default(Cursor_Enum), so an enum field that was never assigned maps
        /// to the empty string.
        /// </summary>
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Cursor_Values.Null)]
        Null = 0,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Cursor_Values.Alias)]
        Alias = 1,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Cursor_Values.AllScroll)]
        AllScroll = 2,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Cursor_Values.Auto)]
        Auto = 3,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Cursor_Values.Cell)]
        Cell = 4,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Cursor_Values.ColResize)]
        ColResize = 5,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Cursor_Values.ContextMenu)]
        ContextMenu = 6,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Cursor_Values.Copy)]
        Copy = 7,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Cursor_Values.Crosshair)]
        Crosshair = 8,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Cursor_Values.Default)]
        Default = 9,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Cursor_Values.EResize)]
        EResize = 10,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Cursor_Values.EwResize)]
        EwResize = 11,
        /// <summary>
        /// Hand = 12 maps through its attribute to "hand"; the number 12 is only the member's
        /// position, not part of the string.
        /// </summary>
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Cursor_Values.Hand)]
        Hand = 12,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Cursor_Values.Help)]
        Help = 13,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Cursor_Values.Move)]
        Move = 14,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Cursor_Values.NeResize)]
        NeResize = 15,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Cursor_Values.NeswResize)]
        NeswResize = 16,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Cursor_Values.NoDrop)]
        NoDrop = 17,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Cursor_Values.None)]
        None = 18,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Cursor_Values.NotAllowed)]
        NotAllowed = 19,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Cursor_Values.NResize)]
        NResize = 20,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Cursor_Values.NsResize)]
        NsResize = 21,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Cursor_Values.NwResize)]
        NwResize = 22,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Cursor_Values.NwseResize)]
        NwseResize = 23,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Cursor_Values.Pointer)]
        Pointer = 24,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Cursor_Values.Progress)]
        Progress = 25,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Cursor_Values.RowResize)]
        RowResize = 26,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Cursor_Values.SeResize)]
        SeResize = 27,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Cursor_Values.SResize)]
        SResize = 28,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Cursor_Values.SwResize)]
        SwResize = 29,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Cursor_Values.Text)]
        Text = 30,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Cursor_Values.VerticalText)]
        VerticalText = 31,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Cursor_Values.Wait)]
        Wait = 32,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Cursor_Values.WResize)]
        WResize = 33,
      }
      public static partial class Cursor_Values
      {
        /// <summary>
        /// These constants mirror Cursor_Enum member for member, with the same names. A new cursor
        /// value needs a constant here and an enum member whose attribute points at that constant;
        /// without the attribute the member has no string to map to.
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

      /// <summary>
      /// Same enum-plus-attribute pattern as Cursor_Enum, running from Null = 0 to TableRowGroup =
      /// 21.
      /// </summary>
      public enum Display_Enum : int
      {
        /// <summary>
        /// Null = 0 again maps to the empty string in Display_Values, so the default of the enum
        /// means no display value.
        /// </summary>
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Display_Values.Null)]
        Null = 0,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Display_Values.Block)]
        Block = 1,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Display_Values.Flex)]
        Flex = 2,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Display_Values.Grid)]
        Grid = 3,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Display_Values.Inherit)]
        Inherit = 4,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Display_Values.Inline)]
        Inline = 5,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Display_Values.InlineBlock)]
        InlineBlock = 6,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Display_Values.InlineFlex)]
        InlineFlex = 7,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Display_Values.InlineGrid)]
        InlineGrid = 8,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Display_Values.InlineTable)]
        InlineTable = 9,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Display_Values.ListItem)]
        ListItem = 10,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Display_Values.None)]
        None = 11,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Display_Values.RunIn)]
        RunIn = 12,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Display_Values.Table)]
        Table = 13,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Display_Values.TableCaption)]
        TableCaption = 14,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Display_Values.TableCell)]
        TableCell = 15,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Display_Values.TableColumn)]
        TableColumn = 16,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Display_Values.TableColumnGroup)]
        TableColumnGroup = 17,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Display_Values.TableFooterGroup)]
        TableFooterGroup = 18,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Display_Values.TableHeaderGroup)]
        TableHeaderGroup = 19,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Display_Values.TableRow)]
        TableRow = 20,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Display_Values.TableRowGroup)]
        TableRowGroup = 21,
      }
      public static partial class Display_Values
      {
        /// <summary>
        /// Hyphenated strings such as "inline-block" are written out in full here; the enum member
        /// names drop the hyphens.
        /// </summary>
        public const string Null = "";

        public const string Block = "block";

        public const string Flex = "flex";

        public const string Grid = "grid";

        /// <summary>
        /// "inherit" also appears in the Position and Visibility sets; each set holds its own
        /// constant, so they are compared as plain strings, not shared members.
        /// </summary>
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
      /// Float_Enum maps to three strings plus the empty one; unlike Clear_Values there is no
      /// "both".
      /// </summary>
      public enum Float_Enum : int
      {
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Float_Values.Null)]
        Null = 0,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Float_Values.Left)]
        Left = 1,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Float_Values.None)]
        None = 2,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Float_Values.Right)]
        Right = 3,
      }
      public static partial class Float_Values
      {
        /// <summary>
        /// Float_Values and Clear_Values both have Left, None and Right with the same strings.
        /// </summary>
        public const string Null = "";

        public const string Left = "left";

        public const string None = "none";

        public const string Right = "right";
      }

      /// <summary>
      /// Three font styles plus Null; the member number gives no ordering of style, only position
      /// in the list.
      /// </summary>
      public enum FontStyle_Enum : int
      {
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.FontStyle_Values.Null)]
        Null = 0,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.FontStyle_Values.Italic)]
        Italic = 1,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.FontStyle_Values.Normal)]
        Normal = 2,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.FontStyle_Values.Oblique)]
        Oblique = 3,
      }
      public static partial class FontStyle_Values
      {
        /// <summary>
        /// Strings here are single lower-case words, so the attribute string equals the member name
        /// in lower case.
        /// </summary>
        public const string Null = "";

        public const string Italic = "italic";

        public const string Normal = "normal";

        public const string Oblique = "oblique";
      }

      /// <summary>
      /// Only two real variants; SmallCaps maps to the hyphenated "small-caps".
      /// </summary>
      public enum FontVariant_Enum : int
      {
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.FontVariant_Values.Null)]
        Null = 0,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.FontVariant_Values.Normal)]
        Normal = 1,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.FontVariant_Values.SmallCaps)]
        SmallCaps = 2,
      }
      public static partial class FontVariant_Values
      {
        public const string Null = "";

        public const string Normal = "normal";

        public const string SmallCaps = "small-caps";
      }

      /// <summary>
      /// The enum numbers are positions, not weights: V_700Bold is 7 but its string is "700", and
      /// Bold is 10 with the string "bold". The V_ prefix exists because a C# identifier cannot
      /// start with a digit.
      /// </summary>
      public enum FontWeight_Enum : int
      {
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.FontWeight_Values.Null)]
        Null = 0,
        /// <summary>
        /// V_100Thin = 1 carries the string "100"; the word after the digits in the member name is
        /// not part of the string.
        /// </summary>
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.FontWeight_Values.V_100Thin)]
        V_100Thin = 1,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.FontWeight_Values.V_200Extralight)]
        V_200Extralight = 2,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.FontWeight_Values.V_300Light)]
        V_300Light = 3,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.FontWeight_Values.V_400Normal)]
        V_400Normal = 4,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.FontWeight_Values.V_500Medium)]
        V_500Medium = 5,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.FontWeight_Values.V_600Semibold)]
        V_600Semibold = 6,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.FontWeight_Values.V_700Bold)]
        V_700Bold = 7,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.FontWeight_Values.V_800Extrabold)]
        V_800Extrabold = 8,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.FontWeight_Values.V_900Black)]
        V_900Black = 9,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.FontWeight_Values.Bold)]
        Bold = 10,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.FontWeight_Values.Bolder)]
        Bolder = 11,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.FontWeight_Values.Lighter)]
        Lighter = 12,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.FontWeight_Values.Normal)]
        Normal = 13,
      }
      public static partial class FontWeight_Values
      {
        /// <summary>
        /// The numeric weights are stored as strings, so "700" and "bold" are two distinct entries,
        /// and a plain string comparison treats them as different values.
        /// </summary>
        public const string Null = "";

        public const string V_100Thin = "100";

        public const string V_200Extralight = "200";

        public const string V_300Light = "300";

        public const string V_400Normal = "400";

        public const string V_500Medium = "500";

        public const string V_600Semibold = "600";

        public const string V_700Bold = "700";

        public const string V_800Extrabold = "800";

        /// <summary>
        /// V_900Black is the last numeric entry; the keyword weights that follow sort after it in
        /// the enum, from Bold = 10 to Normal = 13.
        /// </summary>
        public const string V_900Black = "900";

        public const string Bold = "bold";

        public const string Bolder = "bolder";

        public const string Lighter = "lighter";

        /// <summary>
        /// "normal" here and "400" above are separate values; nothing in this set maps one to the
        /// other.
        /// </summary>
        public const string Normal = "normal";
      }

      /// <summary>
      /// Four modes plus Null, numbered 1 to 4 in the order Active, Auto, Disabled, Inactive.
      /// </summary>
      public enum ImeMode_Enum : int
      {
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.ImeMode_Values.Null)]
        Null = 0,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.ImeMode_Values.Active)]
        Active = 1,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.ImeMode_Values.Auto)]
        Auto = 2,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.ImeMode_Values.Disabled)]
        Disabled = 3,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.ImeMode_Values.Inactive)]
        Inactive = 4,
      }
      public static partial class ImeMode_Values
      {
        /// <summary>
        /// Auto here is "auto", the same text as Cursor_Values.Auto and Overflow_Values.Auto, but
        /// each is its own constant.
        /// </summary>
        public const string Null = "";

        public const string Active = "active";

        public const string Auto = "auto";

        public const string Disabled = "disabled";

        public const string Inactive = "inactive";
      }

      /// <summary>
      /// Only two members: Null maps to the empty string and Inset to "inset", so the empty string
      /// is the only alternative to an inset shadow in this set.
      /// </summary>
      public enum Inset_Enum : int
      {
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Inset_Values.Null)]
        Null = 0,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Inset_Values.Inset)]
        Inset = 1,
      }
      public static partial class Inset_Values
      {
        /// <summary>
        /// With just these two strings, a stored value other than "" or "inset" has no matching
        /// enum member.
        /// </summary>
        public const string Null = "";

        public const string Inset = "inset";
      }

      /// <summary>
      /// Two positions plus Null; Outside = 2 maps to "outside".
      /// </summary>
      public enum ListStylePosition_Enum : int
      {
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.ListStylePosition_Values.Null)]
        Null = 0,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.ListStylePosition_Values.Inside)]
        Inside = 1,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.ListStylePosition_Values.Outside)]
        Outside = 2,
      }
      public static partial class ListStylePosition_Values
      {
        public const string Null = "";

        public const string Inside = "inside";

        public const string Outside = "outside";
      }

      /// <summary>
      /// Marker types are numbered 1 to 8 after Null; LowerAlpha maps to "lower-alpha" and
      /// UpperRoman to "upper-roman".
      /// </summary>
      public enum ListStyleType_Enum : int
      {
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.ListStyleType_Values.Null)]
        Null = 0,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.ListStyleType_Values.Circle)]
        Circle = 1,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.ListStyleType_Values.Decimal)]
        Decimal = 2,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.ListStyleType_Values.Disc)]
        Disc = 3,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.ListStyleType_Values.LowerAlpha)]
        LowerAlpha = 4,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.ListStyleType_Values.LowerRoman)]
        LowerRoman = 5,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.ListStyleType_Values.None)]
        None = 6,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.ListStyleType_Values.Square)]
        Square = 7,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.ListStyleType_Values.UpperRoman)]
        UpperRoman = 8,
      }
      public static partial class ListStyleType_Values
      {
        /// <summary>
        /// Hyphenated strings such as "lower-roman" match their enum members only through the
        /// attribute, not by name.
        /// </summary>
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
      /// These names match the _moz_box_sizing key of the style group above, but nothing in this
      /// code ties that key to this set.
      /// </summary>
      public enum MozBoxSizing_Enum : int
      {
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.MozBoxSizing_Values.Null)]
        Null = 0,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.MozBoxSizing_Values.BorderBox)]
        BorderBox = 1,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.MozBoxSizing_Values.ContentBox)]
        ContentBox = 2,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.MozBoxSizing_Values.PaddingBox)]
        PaddingBox = 3,
      }
      public static partial class MozBoxSizing_Values
      {
        /// <summary>
        /// Three box models plus Null; PaddingBox = 3 maps to "padding-box".
        /// </summary>
        public const string Null = "";

        public const string BorderBox = "border-box";

        public const string ContentBox = "content-box";

        public const string PaddingBox = "padding-box";
      }

      /// <summary>
      /// Four overflow modes numbered 1 to 4; Hidden = 2 maps to "hidden".
      /// </summary>
      public enum Overflow_Enum : int
      {
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Overflow_Values.Null)]
        Null = 0,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Overflow_Values.Auto)]
        Auto = 1,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Overflow_Values.Hidden)]
        Hidden = 2,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Overflow_Values.Scroll)]
        Scroll = 3,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Overflow_Values.Visible)]
        Visible = 4,
      }
      public static partial class Overflow_Values
      {
        /// <summary>
        /// "hidden" and "visible" also appear in Visibility_Values as separate constants with the
        /// same text.
        /// </summary>
        public const string Null = "";

        public const string Auto = "auto";

        public const string Hidden = "hidden";

        public const string Scroll = "scroll";

        public const string Visible = "visible";
      }

      /// <summary>
      /// Five positions numbered 1 to 5 plus Null; Static = 5 maps to "static".
      /// </summary>
      public enum Position_Enum : int
      {
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Position_Values.Null)]
        Null = 0,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Position_Values.Absolute)]
        Absolute = 1,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Position_Values.Fixed)]
        Fixed = 2,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Position_Values.Inherit)]
        Inherit = 3,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Position_Values.Relative)]
        Relative = 4,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Position_Values.Static)]
        Static = 5,
      }
      public static partial class Position_Values
      {
        /// <summary>
        /// Inherit is a listed value here, as it is in the Display and Visibility sets.
        /// </summary>
        public const string Null = "";

        public const string Absolute = "absolute";

        public const string Fixed = "fixed";

        public const string Inherit = "inherit";

        public const string Relative = "relative";

        public const string Static = "static";
      }

      /// <summary>
      /// Four alignments plus Null; Left = 3 maps to "left", the same text as Float_Values.Left.
      /// </summary>
      public enum TextAlign_Enum : int
      {
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.TextAlign_Values.Null)]
        Null = 0,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.TextAlign_Values.Center)]
        Center = 1,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.TextAlign_Values.Justify)]
        Justify = 2,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.TextAlign_Values.Left)]
        Left = 3,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.TextAlign_Values.Right)]
        Right = 4,
      }
      public static partial class TextAlign_Values
      {
        /// <summary>
        /// Strings equal the member names in lower case, so each enum member maps straight to its
        /// word.
        /// </summary>
        public const string Null = "";

        public const string Center = "center";

        public const string Justify = "justify";

        public const string Left = "left";

        public const string Right = "right";
      }

      /// <summary>
      /// Five decorations plus Null; LineThrough = 2 maps to the hyphenated "line-through".
      /// </summary>
      public enum TextDecoration_Enum : int
      {
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.TextDecoration_Values.Null)]
        Null = 0,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.TextDecoration_Values.Blink)]
        Blink = 1,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.TextDecoration_Values.LineThrough)]
        LineThrough = 2,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.TextDecoration_Values.None)]
        None = 3,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.TextDecoration_Values.Overline)]
        Overline = 4,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.TextDecoration_Values.Underline)]
        Underline = 5,
      }
      public static partial class TextDecoration_Values
      {
        /// <summary>
        /// Each value is one decoration; the set holds no combined strings, so a stored text naming
        /// two decorations at once has no single enum member.
        /// </summary>
        public const string Null = "";

        public const string Blink = "blink";

        public const string LineThrough = "line-through";

        public const string None = "none";

        public const string Overline = "overline";

        public const string Underline = "underline";
      }

      /// <summary>
      /// Only two overflow markers plus Null; Ellipsis = 2 maps to "ellipsis".
      /// </summary>
      public enum TextOverflow_Enum : int
      {
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.TextOverflow_Values.Null)]
        Null = 0,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.TextOverflow_Values.Clip)]
        Clip = 1,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.TextOverflow_Values.Ellipsis)]
        Ellipsis = 2,
      }
      public static partial class TextOverflow_Values
      {
        public const string Null = "";

        public const string Clip = "clip";

        public const string Ellipsis = "ellipsis";
      }

      /// <summary>
      /// Four transforms plus Null; Uppercase = 4 maps to "uppercase".
      /// </summary>
      public enum TextTransform_Enum : int
      {
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.TextTransform_Values.Null)]
        Null = 0,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.TextTransform_Values.Capitalize)]
        Capitalize = 1,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.TextTransform_Values.Lowercase)]
        Lowercase = 2,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.TextTransform_Values.None)]
        None = 3,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.TextTransform_Values.Uppercase)]
        Uppercase = 4,
      }
      public static partial class TextTransform_Values
      {
        public const string Null = "";

        public const string Capitalize = "capitalize";

        public const string Lowercase = "lowercase";

        public const string None = "none";

        public const string Uppercase = "uppercase";
      }

      /// <summary>
      /// Eight alignments numbered 1 to 8 plus Null; TextBottom = 6 maps to "text-bottom".
      /// </summary>
      public enum VerticalAlign_Enum : int
      {
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.VerticalAlign_Values.Null)]
        Null = 0,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.VerticalAlign_Values.Baseline)]
        Baseline = 1,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.VerticalAlign_Values.Bottom)]
        Bottom = 2,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.VerticalAlign_Values.Middle)]
        Middle = 3,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.VerticalAlign_Values.Sub)]
        Sub = 4,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.VerticalAlign_Values.Super)]
        Super = 5,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.VerticalAlign_Values.TextBottom)]
        TextBottom = 6,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.VerticalAlign_Values.TextTop)]
        TextTop = 7,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.VerticalAlign_Values.Top)]
        Top = 8,
      }
      public static partial class VerticalAlign_Values
      {
        /// <summary>
        /// "bottom" and "top" here are values; the style group also has keys named Bottom and Top
        /// with the same text, which are bag keys, not values.
        /// </summary>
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
      /// Four states plus Null; Collapse = 1 maps to "collapse".
      /// </summary>
      public enum Visibility_Enum : int
      {
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Visibility_Values.Null)]
        Null = 0,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Visibility_Values.Collapse)]
        Collapse = 1,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Visibility_Values.Hidden)]
        Hidden = 2,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Visibility_Values.Inherit)]
        Inherit = 3,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.Visibility_Values.Visible)]
        Visible = 4,
      }
      public static partial class Visibility_Values
      {
        public const string Null = "";

        public const string Collapse = "collapse";

        public const string Hidden = "hidden";

        public const string Inherit = "inherit";

        public const string Visible = "visible";
      }

      /// <summary>
      /// Three wrapping modes plus Null; Nowrap = 2 maps to "nowrap", with no hyphen.
      /// </summary>
      public enum WhiteSpace_Enum : int
      {
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.WhiteSpace_Values.Null)]
        Null = 0,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.WhiteSpace_Values.Normal)]
        Normal = 1,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.WhiteSpace_Values.Nowrap)]
        Nowrap = 2,
        [Jalnora.Common.EnumerationValue(Jalnora.Elderen.Common.Properties.HyperlinkClassThemeStyle.WhiteSpace_Values.Pre)]
        Pre = 3,
      }
      public static partial class WhiteSpace_Values
      {
        /// <summary>
        /// Pre = 3 maps to "pre"; no other wrapping modes are listed, so any other stored text has
        /// no matching enum member.
        /// </summary>
        public const string Null = "";

        public const string Normal = "normal";

        public const string Nowrap = "nowrap";

        public const string Pre = "pre";
      }
    }

      public static partial class IMAGE
      {
        /// <summary>
        /// Keys in this group are bare words such as "Name" with no group prefix; a bag entry is
        /// found by this string alone, unlike the "ThemeStyleName" key of the style group.
        /// </summary>
        public const string Name = "Name";

        public const string Description = "Description";

        public const string ImageDescriptors = "ImageDescriptors";

        public const string DefaultImage = "DefaultImage";
        
        /// <summary>
        /// The key is "IsLanguageDependant" while the constant is LanguageDependant; ThemeDependant
        /// likewise stores under "IsThemeDependant".
        /// </summary>
        public const string LanguageDependant = "IsLanguageDependant";

        public const string ThemeDependant = "IsThemeDependant";

                /// <summary>
                /// This is the default image for the set.
                /// It's only used if the variation image function returns nothing or false.
                /// </summary>     
        public static string DefaultImage_DisplayName
        {
          // For this property the label is the key itself, so the UI text and the stored key are
          // both "DefaultImage".
          get { return Jalnora.Elderen.Common.Properties.IMAGE.DefaultImage; }
        }


        /// <summary>
        /// It gets the value of the DefaultImage property.
        /// </summary>
        /// <param name="properties">A current <see cref="IPropertyBag"/></param>
        /// <returns>It returns the value of the DefaultImage property.</returns>
        /// <remarks>
        /// <para><b>Description: </b>This is the default image for the set.
        /// It's only used if the variation image function returns nothing or false.</para>
        /// </remarks>
        public static ImageItem GetDefaultImage(IPropertyBag properties)
        {
          // Asks the bag for an ImageItem under the DefaultImage key; the type argument must agree
          // with what the setter stored for the read to succeed.
          return properties.GetPropertyValue<ImageItem>(Jalnora.Elderen.Common.Properties.IMAGE.DefaultImage);
        }

                /// <summary>
                /// Sets the value for the DefaultImage property.
                /// </summary>
        public static void SetDefaultImage(IPropertyBag properties, ImageItem value)
        {
          // Writes under the same constant the getter reads, so a value set here reads back
          // through GetDefaultImage; using a different key string would leave the two unlinked.
          properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.IMAGE.DefaultImage, value);
        }

                /// <summary>
                /// Name for the Description property.
                /// </summary>     
        public static string Description_DisplayName
        {
          // Returns the key "Description" as its label, so the label changes whenever the key
          // changes.
          get { return Jalnora.Elderen.Common.Properties.IMAGE.Description; }
        }


        /// <summary>
        /// It gets the value of the Description property.
        /// </summary>
        /// <param name="properties">A current <see cref="IPropertyBag"/></param>
        /// <returns>It returns the value of the Description property.</returns>
        /// <remarks>
        /// <para><b>Description: </b>SD Image Description</para>
        /// </remarks>
        public static string GetDescription(IPropertyBag properties)
        {
          // Reads the description as a plain string under the "Description" key.
          return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.IMAGE.Description);
        }

                /// <summary>
                /// Sets the value for the Description property.
                /// </summary>
        public static void SetDescription(IPropertyBag properties, string value)
        {
          // Stores the string as given; no trimming or checking happens here.
          properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.IMAGE.Description, value);
        }

                /// <summary>
                /// Name for the ImageDescriptors property.
                /// </summary>     
        public static string ImageDescriptors_DisplayName
        {
          // The label equals the key "ImageDescriptors".
          get { return Jalnora.Elderen.Common.Properties.IMAGE.ImageDescriptors; }
        }


        /// <summary>
        /// It gets the value of the ImageDescriptors property.
        /// </summary>
        /// <param name="properties">A current <see cref="IPropertyBag"/></param>
        /// <returns>It returns the value of the ImageDescriptors property.</returns>
        /// <remarks>
        /// <para><b>Description: </b>This is the pseudo-XML containing the devices and
        /// the versions of the image according to the transcoder rules.
        /// Example: <ImageSet><ImageDescriptor><device type="WAP11" /><Image><Img path1="[Image in VSS]" /></Image></ImageDescriptor><ImageDescriptor><Image path1="[Default Image in VSS]" /></Image></ImageDescriptor></ImageSet></para>
        /// </remarks>
        public static string GetImageDescriptors(IPropertyBag properties)
        {
          // Returns the descriptor text as one raw string; nothing here parses the XML-like
          // content, so callers that need its parts must parse it themselves.
          return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.IMAGE.ImageDescriptors);
        }

                /// <summary>
                /// Sets the value for the ImageDescriptors property.
                /// </summary>
        public static void SetImageDescriptors(IPropertyBag properties, string value)
        {
          // Stores the descriptor text without validation, so malformed markup is saved as is and
          // only fails wherever it is later parsed.
          properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.IMAGE.ImageDescriptors, value);
        }

                /// <summary>
                /// Name for the IsLanguageDependant property.
                /// </summary>     
        public static string LanguageDependant_DisplayName
        {
          // The label "Language Dependant" differs from both the constant name and the stored key
          // "IsLanguageDependant".
          get { return "Language Dependant"; }
        }


        /// <summary>
        /// It gets the value of the IsLanguageDependant property.
        /// </summary>
        /// <param name="properties">A current <see cref="IPropertyBag"/></param>
        /// <returns>It returns the value of the IsLanguageDependant property.</returns>
        /// <remarks>
        /// <para><b>Description: </b>indicates if the image can be translated to other languages (true or false).</para>
        /// </remarks>
        public static bool GetLanguageDependant(IPropertyBag properties)
        {
          // Reads the flag as a bool; the value for a missing entry depends on the bag's
          // GetPropertyValue.
          return properties.GetPropertyValue<bool>(Jalnora.Elderen.Common.Properties.IMAGE.LanguageDependant);
        }

                /// <summary>
                /// Sets the value for the IsLanguageDependant property.
                /// </summary>
        public static void SetLanguageDependant(IPropertyBag properties, bool value)
        {
          // Writes the flag under "IsLanguageDependant", the same key the getter reads.
          properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.IMAGE.LanguageDependant, value);
        }

                /// <summary>
                /// Name for the IsThemeDependant property.
                /// </summary>     
        public static string ThemeDependant_DisplayName
        {
                  // A fixed label, "Theme Dependant", unrelated in form to the stored key
                  // "IsThemeDependant".
                  get { return "Theme Dependant"; }
        }


        /// <summary>
        /// It gets the value of the IsThemeDependant property.
        /// </summary>
        /// <param name="properties">A current <see cref="IPropertyBag"/></param>
        /// <returns>It returns the value of the IsThemeDependant property.</returns>
        /// <remarks>
        /// <para><b>Description: </b>indicates if the image resolution can be affected by themes (true or false).</para>
        /// </remarks>
        public static bool GetThemeDependant(IPropertyBag properties)
        {
          // Reads the flag as a bool under "IsThemeDependant".
          return properties.GetPropertyValue<bool>(Jalnora.Elderen.Common.Properties.IMAGE.ThemeDependant);
        }

                /// <summary>
                /// Sets the value for the IsThemeDependant property.
                /// </summary>
        public static void SetThemeDependant(IPropertyBag properties, bool value)
        {
          // Writes the flag under the same key the getter reads.
          properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.IMAGE.ThemeDependant, value);
        }

                /// <summary>
                /// Name for the Name property.
                /// </summary>     
        public static string Name_DisplayName
        {
          // The label is the key "Name" itself.
          get { return Jalnora.Elderen.Common.Properties.IMAGE.Name; }
        }


        /// <summary>
        /// It gets the value of the Name property.
        /// </summary>
        /// <param name="properties">A current <see cref="IPropertyBag"/></param>
        /// <returns>It returns the value of the Name property.</returns>
        /// <remarks>
        /// <para><b>Description: </b>SD Image Name</para>
        /// </remarks>
        public static string GetName(IPropertyBag properties)
        {
          // Reads the image's name as a string under the bare "Name" key.
          return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.IMAGE.Name);
        }

                /// <summary>
                /// Sets the value for the Name property.
                /// </summary>
        public static void SetName(IPropertyBag properties, string value)
        {
          // Stores the name under "Name"; nothing here checks for empty text or duplicates.
          properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.IMAGE.Name, value);
        }
      }

      public static partial class IDX
      {
        /// <summary>
        /// Keys in this group are short upper-case codes whose spelling differs from the constant
        /// names, e.g. FirstExtentSize is "IDXFEXTENT"; the display-name properties supply the
        /// readable labels.
        /// </summary>
        public const string StorageArea = "IDXSTOAREA";

        public const string InitialSize = "IDXINISIZE";

        public const string FirstExtentSize = "IDXFEXTENT";

        public const string NextExtentsPercentageIncrease = "IDXNEXTENT";

        public const string MinimumNumberOfExtents = "IDXMINEXTENT";

        /// <summary>
        /// HelpKeyword is the one key in this group that equals its constant name and is not an
        /// upper-case code.
        /// </summary>
        public const string HelpKeyword = "HelpKeyword";

                       /// <summary>
                       /// Name for the HelpKeyword property.
                       /// </summary>
        public static string HelpKeyword_DisplayName
        {
            // Returns the key itself as the label, unlike the other properties of this group,
            // whose labels are fixed readable phrases.
            get
            {
                return Jalnora.Elderen.Common.Properties.IDX.HelpKeyword;
            }
        }

        /// <summary>
        /// It gets the value of the HelpKeyword property.
        /// </summary>
        /// <param name="properties">A current <see cref="IPropertyBag"/></param>
        /// <returns>It returns the value of the HelpKeyword property.</returns>
        /// <remarks>
        /// <para><b>Description: </b>Specifies the help topic associated with the index found in the elderen.knw file.</para>
        /// </remarks>
        public static int GetHelpKeyword(IPropertyBag properties)
        {
            // Although the name suggests text, the value is read as an int; a caller expecting a
            // string must convert it.
            return properties.GetPropertyValue<int>(Jalnora.Elderen.Common.Properties.IDX.HelpKeyword);
        }

                        /// <summary>
                        /// Sets the value for the HelpKeyword property.
                        /// </summary>
        public static void SetHelpKeyword(IPropertyBag properties, int value)
        {
            // Stores an int under "HelpKeyword", matching the type the getter requests.
            properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.IDX.HelpKeyword, value);
        }

                /// <summary>
                /// Name for the IDXFEXTENT property.
                /// </summary>     
        public static string FirstExtentSize_DisplayName
        {
          // Label for the "IDXFEXTENT" key; a readable phrase, not the key.
          get { return "First extent size"; }
        }


        /// <summary>
        /// It gets the value of the IDXFEXTENT property.
        /// </summary>
        /// <param name="properties">A current <see cref="IPropertyBag"/></param>
        /// <returns>It returns the value of the IDXFEXTENT property.</returns>
        /// <remarks>
        /// <para><b>Description: </b>Indicates the number of database blocks for the extent.
        /// 
        /// May not be valid for Java.</para>
        /// </remarks>
        public static int GetFirstExtentSize(IPropertyBag properties)
        {
          // Reads the first extent size as an int; no range check is made here.
          return properties.GetPropertyValue<int>(Jalnora.Elderen.Common.Properties.IDX.FirstExtentSize);
        }

                /// <summary>
                /// Sets the value for the IDXFEXTENT property.
                /// </summary>
        public static void SetFirstExtentSize(IPropertyBag properties, int value)
        {
          // Stores the int as given; negative or zero values are not rejected by this method.
          properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.IDX.FirstExtentSize, value);
        }

                /// <summary>
                /// Name for the IDXINISIZE property.
                /// </summary>     
        public static string InitialSize_DisplayName
        {
          // Label for the "IDXINISIZE" key.
          get { return "Initial size"; }
        }


        /// <summary>
        /// It gets the value of the IDXINISIZE property.
        /// </summary>
        /// <param name="properties">A current <see cref="IPropertyBag"/></param>
        /// <returns>It returns the value of the IDXINISIZE property.</returns>
        /// <remarks>
        /// <para><b>Description: </b>Indicates the number of database blocks for the index's primary extent.</para>
        /// </remarks>
        public static int GetInitialSize(IPropertyBag properties)
        {
          // Reads the initial size as an int under "IDXINISIZE".
          return properties.GetPropertyValue<int>(Jalnora.Elderen.Common.Properties.IDX.InitialSize);
        }

                /// <summary>
                /// Sets the value for the IDXINISIZE property.
                /// </summary>
        public static void SetInitialSize(IPropertyBag properties, int value)
        {
          // Stores the initial size without checking it against the first extent size or any other
          // value.
          properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.IDX.InitialSize, value);
        }

                /// <summary>
                /// Name for the IDXMINEXTENT property.
                /// </summary>     
        public static string MinimumNumberOfExtents_DisplayName
        {
          // Label for the "IDXMINEXTENT" key.
          get { return "Minimum number of extents"; }
        }


        /// <summary>
        /// It gets the value of the IDXMINEXTENT property.
        /// </summary>
        /// <param name="properties">A current <see cref="IPropertyBag"/></param>
        /// <returns>It returns the value of the IDXMINEXTENT property.</returns>
        /// <remarks>
        /// <para><b>Description: </b>Indicates the minimum number of extents that this index will use.</para>
        /// </remarks>
        public static int GetMinimumNumberOfExtents(IPropertyBag properties)
        {
          // Reads the minimum extent count as an int.
          return properties.GetPropertyValue<int>(Jalnora.Elderen.Common.Properties.IDX.MinimumNumberOfExtents);
        }

                /// <summary>
                /// Sets the value for the IDXMINEXTENT property.
                /// </summary>
        public static void SetMinimumNumberOfExtents(IPropertyBag properties, int value)
        {
          // Stores the count as given; nothing here enforces a lower bound.
          properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.IDX.MinimumNumberOfExtents, value);
        }

                /// <summary>
                /// Name for the IDXNEXTENT property.
                /// </summary>     
        public static string NextExtentsPercentageIncrease_DisplayName
        {
          // Label for the "IDXNEXTENT" key, whose code matches neither the word percentage nor
          // increase.
          get { return "Next extents percentage increase"; }
        }


        /// <summary>
        /// It gets the value of the IDXNEXTENT property.
        /// </summary>
        /// <param name="properties">A current <see cref="IPropertyBag"/></param>
        /// <returns>It returns the value of the IDXNEXTENT property.</returns>
        /// <remarks>
        /// <para><b>Description: </b>Indicates the percentage to use for calculating sizes for subsequent index extents
        /// (specifies the percentage use to calculate the size of the subsequent extents). </para>
        /// </remarks>
        public static int GetNextExtentsPercentageIncrease(IPropertyBag properties)
        {
          // The percentage is a whole int with no scaling here: a stored 50 comes back as 50, not
          // 0.5.
          return properties.GetPropertyValue<int>(Jalnora.Elderen.Common.Properties.IDX.NextExtentsPercentageIncrease);
        }

                /// <summary>
                /// Sets the value for the IDXNEXTENT property.
                /// </summary>
        public static void SetNextExtentsPercentageIncrease(IPropertyBag properties, int value)
        {
          // Writes the percentage as an int under "IDXNEXTENT"; fractions cannot be stored through
          // this method.
          properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.IDX.NextExtentsPercentageIncrease, value);
        }

                /// <summary>
                /// Name for the IDXSTOAREA property.
                /// </summary>     
        public static string StorageArea_DisplayName
        {
          // Label for the "IDXSTOAREA" key.
          get { return "Storage area"; }
        }


        /// <summary>
        /// It gets the value of the IDXSTOAREA property.
        /// </summary>
        /// <param name="properties">A current <see cref="IPropertyBag"/></param>
        /// <returns>It returns the value of the IDXSTOAREA property.</returns>
        /// <remarks>
        /// <para><b>Description: </b>Indicates a defined storage area name where database file extents can be placed, found in the
        /// properties of the database. </para>
        /// </remarks>
        public static string GetStorageArea(IPropertyBag properties)
        {
          // Reads the storage area name as a string; nothing here checks that the name exists.
          return properties.GetPropertyValue<string>(Jalnora.Elderen.Common.Properties.IDX.StorageArea);
        }

                /// <summary>
                /// Sets the value for the IDXSTOAREA property.
                /// </summary>
        public static void SetStorageArea(IPropertyBag properties, string value)
        {
          // Stores the area name as given under "IDXSTOAREA", the same key GetStorageArea reads.
          properties.SetPropertyValue(Jalnora.Elderen.Common.Properties.IDX.StorageArea, value);
        }
      }
  }
}
