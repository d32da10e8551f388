/*
 * Maps grid design properties onto string keys in an IPropertyBag, and offers a typed static
 * getter and setter plus a display-name string for the keys from Align through BorderColor. Each
 * getter reads the caller's bag through GetPropertyValue<T> with a key constant and the property's
 * type. Each setter writes the same key through SetPropertyValue. SetAlign and SetBackColorStyle
 * first pass the value and a nested Values class to ValueInConstants, so that call always happens
 * before the bag is touched. The class holds no state, so every call works only on the bag passed
 * in.
 */
namespace Jalnora.Elderen.Common
{
	using System.Drawing;
	using Jalnora.Common.Framework;
	using Jalnora.Common.Properties;
	
	public static partial class Properties
	{
		public static partial class HTMLSFLFS
		{
			// original names of properties
			public const string Align = "align";
			/// <summary>
			/// The stored key is "AllBackColor" while BackColor_DisplayName shows "BackColor".
			/// Constant name, key and display text can all differ, so read and write through the
			/// constant rather than a hand-typed string.
			/// </summary>
			public const string BackColor = "AllBackColor";
			public const string AllowCollapsing = "AllowCollapsing";
			public const string AllowDrag = "AllowDrag";
			public const string AllowDrop = "AllowDrop";
			public const string BackColorEven = "BackColorEven";
			public const string BackColorOdd = "BackColorOdd";
			public const string BackColorStyle = "BackColorStyle";
			/// <summary>
			/// Key and display text differ here as well: data is kept under "backgroundGX" but
			/// shown as "Background".
			/// </summary>
			public const string Background = "backgroundGX";
			public const string BaseClass = "BaseClass";
			/// <summary>
			/// Kept under "Border" and typed as string by GetBorderWidth, so the width travels as
			/// text rather than as a number.
			/// </summary>
			public const string BorderWidth = "Border";
			public const string BorderColor = "borderColor";
			public const string CellPadding = "cellPadding";
			public const string CellSpacing = "cellSpacing";
			public const string Class = "Class";
			public const string Collapsed = "Collapsed";
			/// <summary>
			/// These constant names do not match their keys, for example Order is "ControlOrder"
			/// and Conditions is "ControlWhere". Match stored data by the key string, not the
			/// constant name.
			/// </summary>
			public const string BaseTrn = "ControlBaseTable";
			public const string ControlName = "ControlName";
			public const string Order = "ControlOrder";
			public const string Unique = "ControlUnique";
			public const string Conditions = "ControlWhere";
			public const string Height = "GxHeight";
			public const string GxObjClass = "GxObjClass";
			public const string Width = "GxWidth";
			public const string HelpKeyword = "HelpKeyword";
			public const string CurrentPage = "IdCurrentPage";
			public const string DataSelector = "idDataSelector";
			public const string Parameters = "idDataSelectorParms";
			public const string IsSmartDeviceControl = "idIsSDControl";
			public const string PageCount = "IdPageCount";
			public const string RecordCount = "IdRecordCount";
			/// <summary>
			/// Paging is stored under the key "InfiniteScrolling".
			/// </summary>
			public const string Paging = "InfiniteScrolling";
			public const string InternalName = "Internalname";
			public const string InverseLoading = "InverseLoading";
			public const string IsAbstractLayoutControl = "IsAbstractLayoutControl";
			public const string LinesBackColor = "LinesBackColor";
			/// <summary>
			/// The even-line color uses the key "LinesBackColor2", a numeric suffix on the
			/// LinesBackColor key rather than the word Even.
			/// </summary>
			public const string LinesBackColorEven = "LinesBackColor2";
			/// <summary>
			/// Columns and Rows map to "MaxCols" and "MaxRows".
			/// </summary>
			public const string Columns = "MaxCols";
			public const string Rows = "MaxRows";
			/// <summary>
			/// The size-specific keys add _lg, _md, _sm or _xs to the "multi_columns" stem.
			/// </summary>
			public const string MultiColumns = "multi_columns";
			public const string MultiColumnsLarge = "multi_columns_lg";
			public const string MultiColumnsMedium = "multi_columns_md";
			public const string MultiColumnsSmall = "multi_columns_sm";
			public const string MultiColumnsExtraSmall = "multi_columns_xs";
			public const string NotifyContextChange = "NotifyContextChange";
			/// <summary>
			/// The key "PROP_EMPTYDATASETTEXT" shares no words with the constant name
			/// EmptyGridText.
			/// </summary>
			public const string EmptyGridText = "PROP_EMPTYDATASETTEXT";
			public const string RenderingMode = "RenderingMode";
			public const string Rules = "rules";
			public const string SaveState = "SAVE_STATE";
			public const string ScrollBar = "ScrollBar";
			public const string Collection = "SdtColMember";
			public const string CustomRender = "SflRender";
			public const string Tooltiptext = "title";
			public const string Visible = "visible";
    
			/// <summary>
			/// Display names come in two forms. One is a literal like this one, which stays the
			/// same if the key changes. The other returns the key constant itself, as
			/// AllowCollapsing_DisplayName does.
			/// </summary>
			public static string Align_DisplayName
			{
				get { return "Align"; }
			}

			/// <summary>
			/// Reads the value under "align" as a string. SetAlign writes to the same key.
			/// </summary>
			public static string GetAlign(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Align);
			}

			public static void SetAlign(IPropertyBag properties, string value)
			{
				// The check against Align_Values runs before the write, so if ValueInConstants
				// throws, the bag is left as it was.
				ValueInConstants(value, typeof(Properties.HTMLSFLFS.Align_Values));

				properties.SetPropertyValue(Align, value);
			}

			public static string BackColor_DisplayName
			{
				get { return "BackColor"; }
			}

			/// <summary>
			/// Reads the "AllBackColor" entry as a System.Drawing.Color.
			/// </summary>
			public static Color GetBackColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Color>(BackColor);
			}

			public static void SetBackColor(IPropertyBag properties, Color value)
			{
				// Unlike SetAlign, any Color is written without a check.
				properties.SetPropertyValue(BackColor, value);
			}

			/// <summary>
			/// Returns the key constant, so the display text and the stored key are both
			/// "AllowCollapsing".
			/// </summary>
			public static string AllowCollapsing_DisplayName
			{
				get { return AllowCollapsing; }
			}

			// Normal first level property AllowCollapsing.
			public static bool GetAllowCollapsing(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(AllowCollapsing);
			}

			public static void SetAllowCollapsing(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AllowCollapsing, value);
			}

			public static string AllowDrag_DisplayName
			{
				get { return AllowDrag; }
			}

			public static bool GetAllowDrag(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(AllowDrag);
			}

			public static void SetAllowDrag(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AllowDrag, value);
			}

			public static string AllowDrop_DisplayName
			{
				get { return AllowDrop; }
			}

			public static bool GetAllowDrop(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(AllowDrop);
			}

			public static void SetAllowDrop(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AllowDrop, value);
			}

			public static string BackColorEven_DisplayName
			{
				get { return BackColorEven; }
			}

			// Normal first level property BackColorEven.
			public static Color GetBackColorEven(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Color>(BackColorEven);
			}

			public static void SetBackColorEven(IPropertyBag properties, Color value)
			{
				properties.SetPropertyValue(BackColorEven, value);
			}

			public static string BackColorOdd_DisplayName
			{
				get { return BackColorOdd; }
			}

			// Normal first level property BackColorOdd.
			public static Color GetBackColorOdd(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Color>(BackColorOdd);
			}

			public static void SetBackColorOdd(IPropertyBag properties, Color value)
			{
				properties.SetPropertyValue(BackColorOdd, value);
			}

			public static string BackColorStyle_DisplayName
			{
				get { return BackColorStyle; }
			}

			// Normal first level property BackColorStyle.
			public static int GetBackColorStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(BackColorStyle);
			}

			public static void SetBackColorStyle(IPropertyBag properties, int value)
			{
				// Validates against BackColorStyle_Values before the write, the same order as in
				// SetAlign.
				ValueInConstants(value, typeof(Properties.HTMLSFLFS.BackColorStyle_Values));

				properties.SetPropertyValue(BackColorStyle, value);
			}

			public static string Background_DisplayName
			{
				// A literal, while the key is "backgroundGX".
				get { return "Background"; }
			}

			// Normal first level property Background.
			public static CustomTypes.LocalizableImageReference GetBackground(IPropertyBag properties)
			{
				return properties.GetPropertyValue<CustomTypes.LocalizableImageReference>(Background);
			}

			public static void SetBackground(IPropertyBag properties, CustomTypes.LocalizableImageReference value)
			{
				// The LocalizableImageReference goes into the bag with no check.
				properties.SetPropertyValue(Background, value);
			}

			public static string BaseClass_DisplayName
			{
				get { return BaseClass; }
			}

			// Normal first level property BaseClass.
			public static CustomTypes.ThemeClassReferenceList GetBaseClass(IPropertyBag properties)
			{
				return properties.GetPropertyValue<CustomTypes.ThemeClassReferenceList>(BaseClass);
			}

			/// <summary>
			/// Stores the ThemeClassReferenceList under "BaseClass" with no check.
			/// </summary>
			public static void SetBaseClass(IPropertyBag properties, CustomTypes.ThemeClassReferenceList value)
			{
				properties.SetPropertyValue(BaseClass, value);
			}

			public static string BorderWidth_DisplayName
			{
				// A literal "BorderWidth", while the key is "Border".
				get { return "BorderWidth"; }
			}

			// Normal first level property BorderWidth.
			public static string GetBorderWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderWidth);
			}

			public static void SetBorderWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderWidth, value);
			}

			public static string BorderColor_DisplayName
			{
				// The display text "BorderColor" and the key "borderColor" differ only in the case
				// of the first letter.
				get { return "BorderColor"; }
			}

			// Normal first level property BorderColor.
			public static Color GetBorderColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Color>(BorderColor);
			}

			public static void SetBorderColor(IPropertyBag properties, Color value)
			{
				// No validation: any Color is stored under "borderColor".
				properties.SetPropertyValue(BorderColor, value);
			}
		}
	}
}
