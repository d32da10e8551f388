/*
 * Provides typed read and write helpers over a caller-supplied IPropertyBag for the style and
 * naming entries of a table theme class, so callers use one named static method pair per entry
 * instead of raw keys and type arguments. Each pair reads and writes one key, and its getter asks
 * the bag for the same type the setter stores. Some setters, for entries such as Display, Float,
 * Position or TextAlign, first hand the value and a matching *_Values type to ValueInConstants,
 * and only then write to the bag. The class holds no state of its own: every value lives in the
 * bag passed to each call. The *_DisplayName properties supply the label text for each entry.
 */
using Jalnora.Common.Properties;

using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class TableClassThemeStyle
		{
			/// <summary>
			/// Hands the value and Cursor_Values to ValueInConstants before storing it. The order
			/// matters: if that call throws, SetPropertyValue never runs and the bag keeps its
			/// previous Cursor value.
			/// </summary>
			public static void SetCursor(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Cursor_Values));
				properties.SetPropertyValue(Cursor, value);
			}
			/// <summary>
			/// The label is returned verbatim and is a separate string from the key, so changing
			/// the label text leaves stored data under CustomProperties untouched.
			/// </summary>
			public static string CustomProperties_DisplayName { get { return "Custom Properties"; } }
			/// <summary>
			/// Reads with the type argument string, matching what SetCustomProperties stores. If
			/// the stored type ever changes, the getter and setter must change together or reads
			/// will ask the bag for the wrong type.
			/// </summary>
			public static string GetCustomProperties(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CustomProperties);
			}
			/// <summary>
			/// No ValueInConstants call here, so any string the caller gives, including an empty
			/// one, goes to SetPropertyValue unchanged.
			/// </summary>
			public static void SetCustomProperties(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CustomProperties, value);
			}
			public static string Display_DisplayName { get { return "Display"; } }
			public static string GetDisplay(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Display);
			}
			/// <summary>
			/// Guard-then-write in the same order as SetCursor, with Display_Values as the
			/// reference type. For example, SetDisplay(bag, x) runs ValueInConstants(x,
			/// typeof(Display_Values)) first; if that throws, the Display key still holds whatever
			/// it held before.
			/// </summary>
			public static void SetDisplay(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Display_Values));
				properties.SetPropertyValue(Display, value);
			}
			public static string Float_DisplayName { get { return "Float"; } }
			public static string GetFloat(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Float);
			}
			/// <summary>
			/// Float follows the same guarded pattern, using Float_Values.
			/// </summary>
			public static void SetFloat(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Float_Values));
				properties.SetPropertyValue(Float, value);
			}
			/// <summary>
			/// Horizontal and HorizontalShadow below are free-form strings with no ValueInConstants
			/// call, so lengths or any other text reach the bag exactly as given.
			/// </summary>
			public static string Horizontal_DisplayName { get { return "Horizontal"; } }
			public static string GetHorizontal(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Horizontal);
			}
			public static void SetHorizontal(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Horizontal, value);
			}
			public static string HorizontalShadow_DisplayName { get { return "Horizontal Shadow"; } }
			public static string GetHorizontalShadow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(HorizontalShadow);
			}
			/// <summary>
			/// Stored under its own key; nothing in this setter touches TextShadow or ShadowColor,
			/// so those keep their values when this one changes.
			/// </summary>
			public static void SetHorizontalShadow(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(HorizontalShadow, value);
			}
			public static string Height_DisplayName { get { return "Height"; } }
			public static string GetHeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Height);
			}
			/// <summary>
			/// Height is stored as text and never parsed here, so a value such as "100px" goes into
			/// the bag and comes back from GetHeight as the same string.
			/// </summary>
			public static void SetHeight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Height, value);
			}
			/// <summary>
			/// Labels are returned exactly as written, so this one shows with no space, unlike
			/// two-word labels such as "Lines Color" further down.
			/// </summary>
			public static string ImeMode_DisplayName { get { return "ImeMode"; } }
			public static string GetImeMode(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ImeMode);
			}
			/// <summary>
			/// Guarded with ImeMode_Values before the write, in the same order as the other guarded
			/// setters.
			/// </summary>
			public static void SetImeMode(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(ImeMode_Values));
				properties.SetPropertyValue(ImeMode, value);
			}
			public static string Left_DisplayName { get { return "Left"; } }
			public static string GetLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Left);
			}
			/// <summary>
			/// Left, like Right, Top and Width further down, takes any string with no check before
			/// it is written.
			/// </summary>
			public static void SetLeft(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Left, value);
			}
			public static string LetterSpacing_DisplayName { get { return "LetterSpacing"; } }
			public static string GetLetterSpacing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(LetterSpacing);
			}
			/// <summary>
			/// LetterSpacing is unchecked text in the same way as Left.
			/// </summary>
			public static void SetLetterSpacing(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(LetterSpacing, value);
			}
			public static string LinesColor_DisplayName { get { return "Lines Color"; } }
			/// <summary>
			/// Unlike most entries this one is typed: the bag is asked for a ColorType2 rather than
			/// a string. GetLinesColor and SetLinesColor must keep using the same type for the key.
			/// </summary>
			public static ColorType2 GetLinesColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(LinesColor);
			}
			public static void SetLinesColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(LinesColor, value);
			}
			public static string LinesFont_DisplayName { get { return "Lines Font"; } }
			/// <summary>
			/// Returns a ThemeLinesFontType object read from the LinesFont key; the individual
			/// Font* entries below use their own string keys, and no method here copies between the
			/// two.
			/// </summary>
			public static ThemeLinesFontType GetLinesFont(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ThemeLinesFontType>(LinesFont);
			}
			/// <summary>
			/// Stores the ThemeLinesFontType as given, with no ValueInConstants call, since the
			/// guard in this class is only used for string-valued entries.
			/// </summary>
			public static void SetLinesFont(IPropertyBag properties, ThemeLinesFontType value)
			{
				properties.SetPropertyValue(LinesFont, value);
			}
			public static string FontFamily_DisplayName { get { return "FontFamily"; } }
			public static string GetFontFamily(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontFamily);
			}
			/// <summary>
			/// FontFamily and FontSize are free text with no guard, while FontStyle, FontVariant
			/// and FontWeight below are passed to ValueInConstants first.
			/// </summary>
			public static void SetFontFamily(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FontFamily, value);
			}
			public static string FontSize_DisplayName { get { return "FontSize"; } }
			public static string GetFontSize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontSize);
			}
			public static void SetFontSize(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FontSize, value);
			}
			public static string FontStyle_DisplayName { get { return "FontStyle"; } }
			public static string GetFontStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontStyle);
			}
			/// <summary>
			/// Guarded with FontStyle_Values; if ValueInConstants throws, the FontStyle key is left
			/// unchanged.
			/// </summary>
			public static void SetFontStyle(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(FontStyle_Values));
				properties.SetPropertyValue(FontStyle, value);
			}
			public static string FontVariant_DisplayName { get { return "FontVariant"; } }
			public static string GetFontVariant(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontVariant);
			}
			/// <summary>
			/// Same guarded pattern with FontVariant_Values.
			/// </summary>
			public static void SetFontVariant(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(FontVariant_Values));
				properties.SetPropertyValue(FontVariant, value);
			}
			public static string FontWeight_DisplayName { get { return "FontWeight"; } }
			public static string GetFontWeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontWeight);
			}
			/// <summary>
			/// Same guarded pattern with FontWeight_Values, so a weight is passed through
			/// ValueInConstants as a string before it is stored.
			/// </summary>
			public static void SetFontWeight(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(FontWeight_Values));
				properties.SetPropertyValue(FontWeight, value);
			}
			public static string TextDecoration_DisplayName { get { return "TextDecoration"; } }
			public static string GetTextDecoration(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextDecoration);
			}
			/// <summary>
			/// TextDecoration is guarded with TextDecoration_Values before the write.
			/// </summary>
			public static void SetTextDecoration(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(TextDecoration_Values));
				properties.SetPropertyValue(TextDecoration, value);
			}
			public static string ListStyleImage_DisplayName { get { return "ListStyleImage"; } }
			/// <summary>
			/// Reads a LocalizableImageReference object rather than a string; the setter stores
			/// whatever reference the caller passes.
			/// </summary>
			public static LocalizableImageReference GetListStyleImage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<LocalizableImageReference>(ListStyleImage);
			}
			public static void SetListStyleImage(IPropertyBag properties, LocalizableImageReference value)
			{
				properties.SetPropertyValue(ListStyleImage, value);
			}
			public static string ListStylePosition_DisplayName { get { return "ListStylePosition"; } }
			public static string GetListStylePosition(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ListStylePosition);
			}
			/// <summary>
			/// ListStylePosition and ListStyleType are both guarded, each with its own *_Values
			/// type.
			/// </summary>
			public static void SetListStylePosition(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(ListStylePosition_Values));
				properties.SetPropertyValue(ListStylePosition, value);
			}
			public static string ListStyleType_DisplayName { get { return "ListStyleType"; } }
			public static string GetListStyleType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ListStyleType);
			}
			public static void SetListStyleType(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(ListStyleType_Values));
				properties.SetPropertyValue(ListStyleType, value);
			}
			public static string Margin_DisplayName { get { return "Margin"; } }
			/// <summary>
			/// Margin holds a single MultipleMarginType value, while MarginBottom, MarginLeft,
			/// MarginRight and MarginTop each use their own string key. Nothing in these methods
			/// copies between them, so setting Margin leaves the four side entries as they were,
			/// and the reverse.
			/// </summary>
			public static MultipleMarginType GetMargin(IPropertyBag properties)
			{
				return properties.GetPropertyValue<MultipleMarginType>(Margin);
			}
			public static void SetMargin(IPropertyBag properties, MultipleMarginType value)
			{
				properties.SetPropertyValue(Margin, value);
			}
			public static string MarginBottom_DisplayName { get { return "Margin Bottom"; } }
			public static string GetMarginBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginBottom);
			}
			/// <summary>
			/// One of the four per-side margin entries; free text with no guard.
			/// </summary>
			public static void SetMarginBottom(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginBottom, value);
			}
			public static string MarginLeft_DisplayName { get { return "Margin Left"; } }
			public static string GetMarginLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginLeft);
			}
			public static void SetMarginLeft(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginLeft, value);
			}
			public static string MarginRight_DisplayName { get { return "Margin Right"; } }
			public static string GetMarginRight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginRight);
			}
			public static void SetMarginRight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginRight, value);
			}
			public static string MarginTop_DisplayName { get { return "Margin Top"; } }
			public static string GetMarginTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MarginTop);
			}
			public static void SetMarginTop(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MarginTop, value);
			}
			/// <summary>
			/// This label is written with a hyphen ("Max-Height"), as are the other min and max
			/// labels, unlike the space-separated "Margin Bottom" style.
			/// </summary>
			public static string MaxHeight_DisplayName { get { return "Max-Height"; } }
			public static string GetMaxHeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MaxHeight);
			}
			/// <summary>
			/// MaxHeight, MaxWidth, MinHeight and MinWidth are unchecked strings; no comparison
			/// between min and max is made here.
			/// </summary>
			public static void SetMaxHeight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MaxHeight, value);
			}
			public static string MaxWidth_DisplayName { get { return "Max-Width"; } }
			public static string GetMaxWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MaxWidth);
			}
			public static void SetMaxWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MaxWidth, value);
			}
			public static string MinHeight_DisplayName { get { return "Min-Height"; } }
			public static string GetMinHeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MinHeight);
			}
			public static void SetMinHeight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MinHeight, value);
			}
			public static string MinWidth_DisplayName { get { return "Min-Width"; } }
			public static string GetMinWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MinWidth);
			}
			public static void SetMinWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MinWidth, value);
			}
			public static string Opacity_DisplayName { get { return "Opacity"; } }
			public static string GetOpacity(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Opacity);
			}
			/// <summary>
			/// Opacity is stored as text and not parsed, so SetOpacity(bag, "0.5") stores "0.5" and
			/// GetOpacity returns that same string.
			/// </summary>
			public static void SetOpacity(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Opacity, value);
			}
			public static string Overflow_DisplayName { get { return "Overflow"; } }
			public static string GetOverflow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Overflow);
			}
			/// <summary>
			/// Guarded with Overflow_Values; compare TextOverflow further down, which has its own
			/// key and its own *_Values type.
			/// </summary>
			public static void SetOverflow(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Overflow_Values));
				properties.SetPropertyValue(Overflow, value);
			}
			public static string Padding_DisplayName { get { return "Padding"; } }
			/// <summary>
			/// Padding mirrors Margin: one MultiplePaddingType value, separate from the four string
			/// keys PaddingBottom, PaddingLeft, PaddingRight and PaddingTop.
			/// </summary>
			public static MultiplePaddingType GetPadding(IPropertyBag properties)
			{
				return properties.GetPropertyValue<MultiplePaddingType>(Padding);
			}
			public static void SetPadding(IPropertyBag properties, MultiplePaddingType value)
			{
				properties.SetPropertyValue(Padding, value);
			}
			/// <summary>
			/// The padding side labels have no space ("PaddingBottom"), while the margin side
			/// labels do ("Margin Bottom").
			/// </summary>
			public static string PaddingBottom_DisplayName { get { return "PaddingBottom"; } }
			public static string GetPaddingBottom(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingBottom);
			}
			public static void SetPaddingBottom(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PaddingBottom, value);
			}
			public static string PaddingLeft_DisplayName { get { return "PaddingLeft"; } }
			public static string GetPaddingLeft(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingLeft);
			}
			public static void SetPaddingLeft(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PaddingLeft, value);
			}
			public static string PaddingRight_DisplayName { get { return "PaddingRight"; } }
			public static string GetPaddingRight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingRight);
			}
			public static void SetPaddingRight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PaddingRight, value);
			}
			public static string PaddingTop_DisplayName { get { return "PaddingTop"; } }
			public static string GetPaddingTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PaddingTop);
			}
			public static void SetPaddingTop(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PaddingTop, value);
			}
			public static string Position_DisplayName { get { return "Position"; } }
			public static string GetPosition(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Position);
			}
			/// <summary>
			/// Position is guarded with Position_Values before the write; Left, Right, Top and the
			/// other offsets are not.
			/// </summary>
			public static void SetPosition(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Position_Values));
				properties.SetPropertyValue(Position, value);
			}
			/// <summary>
			/// Returns the ResponsiveRuleId key itself instead of a literal, so the label shown is
			/// the key's own text and changes whenever that key does.
			/// </summary>
			public static string ResponsiveRuleId_DisplayName { get { return ResponsiveRuleId; } }
			public static string GetResponsiveRuleId(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ResponsiveRuleId);
			}
			/// <summary>
			/// Stored as a plain string with no check, so any identifier text is accepted.
			/// </summary>
			public static void SetResponsiveRuleId(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ResponsiveRuleId, value);
			}
			public static string Right_DisplayName { get { return "Right"; } }
			public static string GetRight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Right);
			}
			public static void SetRight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Right, value);
			}
			public static string ShadowColor_DisplayName { get { return "Shadow Color"; } }
			/// <summary>
			/// Typed like LinesColor: a ColorType2 is read from and written to the ShadowColor key.
			/// </summary>
			public static ColorType2 GetShadowColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<ColorType2>(ShadowColor);
			}
			public static void SetShadowColor(IPropertyBag properties, ColorType2 value)
			{
				properties.SetPropertyValue(ShadowColor, value);
			}
			public static string TableLayout_DisplayName { get { return "TableLayout"; } }
			public static string GetTableLayout(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TableLayout);
			}
			/// <summary>
			/// Guarded with TableLayout_Values before the write.
			/// </summary>
			public static void SetTableLayout(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(TableLayout_Values));
				properties.SetPropertyValue(TableLayout, value);
			}
			public static string TextAlign_DisplayName { get { return "TextAlign"; } }
			public static string GetTextAlign(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextAlign);
			}
			/// <summary>
			/// TextAlign is guarded with TextAlign_Values; VerticalAlign further down uses a
			/// separate key and its own *_Values type.
			/// </summary>
			public static void SetTextAlign(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(TextAlign_Values));
				properties.SetPropertyValue(TextAlign, value);
			}
			public static string TextIndent_DisplayName { get { return "TextIndent"; } }
			public static string GetTextIndent(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextIndent);
			}
			/// <summary>
			/// TextIndent is free text with no guard.
			/// </summary>
			public static void SetTextIndent(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TextIndent, value);
			}
			public static string TextOverflow_DisplayName { get { return "Text Overflow"; } }
			public static string GetTextOverflow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextOverflow);
			}
			/// <summary>
			/// Guarded with TextOverflow_Values; this key is independent of Overflow.
			/// </summary>
			public static void SetTextOverflow(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(TextOverflow_Values));
				properties.SetPropertyValue(TextOverflow, value);
			}
			public static string TextShadow_DisplayName { get { return "Text Shadow"; } }
			/// <summary>
			/// Holds a MultipleShadowType object; the string entries HorizontalShadow and
			/// VerticalShadow and the ColorType2 ShadowColor are separate keys that this pair
			/// neither reads nor writes.
			/// </summary>
			public static MultipleShadowType GetTextShadow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<MultipleShadowType>(TextShadow);
			}
			public static void SetTextShadow(IPropertyBag properties, MultipleShadowType value)
			{
				properties.SetPropertyValue(TextShadow, value);
			}
			public static string TextTransform_DisplayName { get { return "TextTransform"; } }
			public static string GetTextTransform(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TextTransform);
			}
			/// <summary>
			/// Guarded with TextTransform_Values before the write.
			/// </summary>
			public static void SetTextTransform(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(TextTransform_Values));
				properties.SetPropertyValue(TextTransform, value);
			}
			public static string HeaderTextClass_DisplayName { get { return "Header Text Class"; } }
			public static TextBlockThemeClassReference GetHeaderTextClass(IPropertyBag properties)
			{
				// Reads a TextBlockThemeClassReference, a reference to another theme class, and
				// returns it as stored without resolving it.
				return properties.GetPropertyValue<TextBlockThemeClassReference >(HeaderTextClass);
			}
			public static void SetHeaderTextClass(IPropertyBag properties, TextBlockThemeClassReference value)
			{
				properties.SetPropertyValue(HeaderTextClass, value);
			}
			public static string CanRename_DisplayName { get { return "CanRename"; } }
			/// <summary>
			/// A bool entry: the getter asks the bag for bool, so the setter must keep storing a
			/// bool under CanRename.
			/// </summary>
			public static bool GetCanRename(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(CanRename);
			}
			public static void SetCanRename(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(CanRename, value);
			}
			public static string Description_DisplayName { get { return "Description"; } }
			public static string GetDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}
			/// <summary>
			/// Description is free text with no guard.
			/// </summary>
			public static void SetDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Description, value);
			}
			public static string ExternalClass_DisplayName { get { return "External class"; } }
			/// <summary>
			/// Another bool entry; its label uses a lowercase "class", and labels are returned
			/// exactly as written.
			/// </summary>
			public static bool GetExternalClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ExternalClass);
			}
			public static void SetExternalClass(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ExternalClass, value);
			}
			public static string Name_DisplayName { get { return "Name"; } }
			public static string GetName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}
			/// <summary>
			/// The Name value is stored as given; no format or uniqueness check is made here.
			/// </summary>
			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}
			public static string EvenRowClass_DisplayName { get { return "Even Row Class"; } }
			/// <summary>
			/// EvenRowClass, FirstRowClass, LastRowClass, OddRowClass and RowClass all hold a
			/// TableRowThemeClassReference, each under its own key; these methods only store and
			/// return them and do not decide which one applies to a row.
			/// </summary>
			public static TableRowThemeClassReference GetEvenRowClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<TableRowThemeClassReference>(EvenRowClass);
			}
			public static void SetEvenRowClass(IPropertyBag properties, TableRowThemeClassReference value)
			{
				properties.SetPropertyValue(EvenRowClass, value);
			}
			public static string FirstRowClass_DisplayName { get { return "First Row Class"; } }
			public static TableRowThemeClassReference GetFirstRowClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<TableRowThemeClassReference>(FirstRowClass);
			}
			public static void SetFirstRowClass(IPropertyBag properties, TableRowThemeClassReference value)
			{
				properties.SetPropertyValue(FirstRowClass, value);
			}
			public static string HighlightedClass_DisplayName { get { return "Highlighted Class"; } }
			/// <summary>
			/// HighlightedClass and HoveredClass hold a TableThemeClassReference, a table class
			/// reference rather than the row reference type used by the row entries.
			/// </summary>
			public static TableThemeClassReference GetHighlightedClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<TableThemeClassReference>(HighlightedClass);
			}
			public static void SetHighlightedClass(IPropertyBag properties, TableThemeClassReference value)
			{
				properties.SetPropertyValue(HighlightedClass, value);
			}
			public static string HoveredClass_DisplayName { get { return "Hovered Class"; } }
			public static TableThemeClassReference GetHoveredClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<TableThemeClassReference>(HoveredClass);
			}
			public static void SetHoveredClass(IPropertyBag properties, TableThemeClassReference value)
			{
				properties.SetPropertyValue(HoveredClass, value);
			}
			/// <summary>
			/// Same row reference type and store-and-return behaviour as EvenRowClass.
			/// </summary>
			public static string LastRowClass_DisplayName { get { return "Last Row Class"; } }
			public static TableRowThemeClassReference GetLastRowClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<TableRowThemeClassReference>(LastRowClass);
			}
			public static void SetLastRowClass(IPropertyBag properties, TableRowThemeClassReference value)
			{
				properties.SetPropertyValue(LastRowClass, value);
			}
			public static string OddRowClass_DisplayName { get { return "Odd Row Class"; } }
			public static TableRowThemeClassReference GetOddRowClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<TableRowThemeClassReference>(OddRowClass);
			}
			public static void SetOddRowClass(IPropertyBag properties, TableRowThemeClassReference value)
			{
				properties.SetPropertyValue(OddRowClass, value);
			}
			/// <summary>
			/// RowClass is stored separately from the even, odd, first and last row entries, so
			/// setting it does not clear or change them.
			/// </summary>
			public static string RowClass_DisplayName { get { return "Row Class"; } }
			public static TableRowThemeClassReference GetRowClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<TableRowThemeClassReference>(RowClass);
			}
			public static void SetRowClass(IPropertyBag properties, TableRowThemeClassReference value)
			{
				properties.SetPropertyValue(RowClass, value);
			}
			public static string Top_DisplayName { get { return "Top"; } }
			public static string GetTop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Top);
			}
			/// <summary>
			/// Top is free text like Left and Right.
			/// </summary>
			public static void SetTop(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Top, value);
			}
			public static string Vertical_DisplayName { get { return "Vertical"; } }
			public static string GetVertical(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Vertical);
			}
			/// <summary>
			/// Vertical pairs with Horizontal above; both are unchecked strings under separate
			/// keys.
			/// </summary>
			public static void SetVertical(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Vertical, value);
			}
			public static string VerticalShadow_DisplayName { get { return "Vertical Shadow"; } }
			public static string GetVerticalShadow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(VerticalShadow);
			}
			public static void SetVerticalShadow(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(VerticalShadow, value);
			}
			public static string VerticalAlign_DisplayName { get { return "VerticalAlign"; } }
			public static string GetVerticalAlign(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(VerticalAlign);
			}
			/// <summary>
			/// Guarded with VerticalAlign_Values before the write.
			/// </summary>
			public static void SetVerticalAlign(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(VerticalAlign_Values));
				properties.SetPropertyValue(VerticalAlign, value);
			}
			public static string Visibility_DisplayName { get { return "Visibility"; } }
			public static string GetVisibility(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Visibility);
			}
			/// <summary>
			/// Guarded with Visibility_Values; if ValueInConstants throws, the previous Visibility
			/// value stays in the bag.
			/// </summary>
			public static void SetVisibility(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(Visibility_Values));
				properties.SetPropertyValue(Visibility, value);
			}
			public static string WhiteSpace_DisplayName { get { return "WhiteSpace"; } }
			public static string GetWhiteSpace(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WhiteSpace);
			}
			/// <summary>
			/// Guarded with WhiteSpace_Values, following the same guard-then-write order as every
			/// other guarded setter in this class.
			/// </summary>
			public static void SetWhiteSpace(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(WhiteSpace_Values));
				properties.SetPropertyValue(WhiteSpace, value);
			}
			public static string Width_DisplayName { get { return "Width"; } }
			public static string GetWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Width);
			}
			/// <summary>
			/// Width is free text like Height, stored and returned as the same string.
			/// </summary>
			public static void SetWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Width, value);
			}
			/// <summary>
			/// The label uses the same unspaced style as LetterSpacing.
			/// </summary>
			public static string WordSpacing_DisplayName { get { return "WordSpacing"; } }
		}
	}
}
