/*
 * Defines font property types for pivot-table and table theme sections. Each section pairs a
 * ThemeFontType subclass with a converter that System.ComponentModel finds through the
 * TypeConverter attribute on the class. A subclass passes its base six property names built from a
 * section prefix, and it prefixes every name that the base GetPropName produces, so all the names
 * it deals in carry that section's prefix. Its converter turns text into a font bound to the
 * ThemeStyle being edited by setting StringValue, and turns a font back into text through
 * Serialize. The pairs differ only in the prefix string and the type names, so a change to one
 * pair's logic has to be repeated in the others.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using System.ComponentModel;
using System.Drawing;
using Jalnora.Common.Helpers.Kmw;

namespace Jalnora.GXplorer.Common.CustomTypes
{
	#region PivotTables Data Title 
	/// <summary>
	/// TypeDescriptor reads this attribute to choose the converter, so the class and the converter
	/// named here must stay matched; pointing it at another section's converter would rebuild
	/// edited values as that section's font type.
	/// </summary>
	[TypeConverter(typeof(QVPivotTableDataTitleThemeFontTypeConverter))]
	public class QVPivotTableDataTitleThemeFont : ThemeFontType
	{
		/// <summary>
		/// Static initializers run in textual order, so this field must stay above
		/// s_ThemeFontProps. If it were moved below, the prefix would still be null when the array
		/// is built, and concatenating null would leave bare names such as "FontFamily".
		/// </summary>
		private static readonly string m_prefix = "QVPivotTableDataTitle";
		/// <summary>
		/// With this prefix the array holds "QVPivotTableDataTitleFontFamily" through
		/// "QVPivotTableDataTitleTextDecoration" in this fixed order. Being static, one array
		/// serves every instance of the class.
		/// </summary>
		private static readonly string[] s_ThemeFontProps = new string[] {
			m_prefix + "FontFamily",
			m_prefix + "FontSize",
			m_prefix + "FontStyle",
			m_prefix + "FontWeight",
			m_prefix + "FontVariant",
			m_prefix + "TextDecoration"
		};

		/// <summary>
		/// The style can be null, because the converter's as cast yields null when the edited
		/// object is not a ThemeStyle.
		/// </summary>
		public QVPivotTableDataTitleThemeFont(ThemeStyle style) : base(style, s_ThemeFontProps, false)
		{
		}

		/// <summary>
		/// Keeps names computed by the base consistent with s_ThemeFontProps: if the base returns
		/// "FontSize", this returns "QVPivotTableDataTitleFontSize".
		/// </summary>
		protected override string GetPropName(string value, string last)
		{
			return m_prefix + base.GetPropName(value, last);
		}
	}

	public class QVPivotTableDataTitleThemeFontTypeConverter : ThemeFontTypeConverter
	{
		/// <summary>
		/// Creates a new font on every call rather than changing an existing one. Parsing the text
		/// is left to the StringValue setter of ThemeFontType; value must be non-null, since
		/// ToString is called on it.
		/// </summary>
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			QVPivotTableDataTitleThemeFont ret = new QVPivotTableDataTitleThemeFont(context.Instance as ThemeStyle);
			ret.StringValue = value.ToString();
			return ret;
		}

		/// <summary>
		/// Produces string output only. A string passes through unchanged, a font of this section
		/// is serialized, and any other combination of value and destination type returns null
		/// without calling the base converter.
		/// </summary>
		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && (value is string))
				return value;
			else if (destinationType == typeof(string) && (value is QVPivotTableDataTitleThemeFont))
				return ((QVPivotTableDataTitleThemeFont)value).Serialize();
			return null;
		}
	}
	#endregion

	#region PivotTables Data Values 
	/// <summary>
	/// This pair has the same shape as the data-title pair, with the prefix
	/// "QVPivotTableDataValues".
	/// </summary>
	[TypeConverter(typeof(QVPivotTableDataValuesThemeFontTypeConverter))]
	public class QVPivotTableDataValuesThemeFont : ThemeFontType
	{
		private static readonly string m_prefix = "QVPivotTableDataValues";
		/// <summary>
		/// Builds names such as "QVPivotTableDataValuesFontWeight" and
		/// "QVPivotTableDataValuesFontVariant".
		/// </summary>
		private static readonly string[] s_ThemeFontProps = new string[] {
			m_prefix + "FontFamily",
			m_prefix + "FontSize",
			m_prefix + "FontStyle",
			m_prefix + "FontWeight",
			m_prefix + "FontVariant",
			m_prefix + "TextDecoration"
		};

		public QVPivotTableDataValuesThemeFont(ThemeStyle style) : base(style, s_ThemeFontProps, false)
		{
		}

		/// <summary>
		/// If the base returns "TextDecoration", this returns
		/// "QVPivotTableDataValuesTextDecoration", the last entry of the array.
		/// </summary>
		protected override string GetPropName(string value, string last)
		{
			return m_prefix + base.GetPropName(value, last);
		}
	}

	public class QVPivotTableDataValuesThemeFontTypeConverter : ThemeFontTypeConverter
	{
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			// context.Instance is the object whose property is being edited. When it is a
			// ThemeStyle, the new font is bound to it; otherwise the font gets a null style.
			QVPivotTableDataValuesThemeFont ret = new QVPivotTableDataValuesThemeFont(context.Instance as ThemeStyle);
			ret.StringValue = value.ToString();
			return ret;
		}

		/// <summary>
		/// The type test names this section's class, so a font of any other section falls through
		/// to null even though its names have the same shape.
		/// </summary>
		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && (value is string))
				return value;
			else if (destinationType == typeof(string) && (value is QVPivotTableDataValuesThemeFont))
				return ((QVPivotTableDataValuesThemeFont)value).Serialize();
			return null;
		}
	}
	#endregion

	#region PivotTables Data Total 
	/// <summary>
	/// Totals section: the prefix "QVPivotTableDataTotal" yields names such as
	/// "QVPivotTableDataTotalFontStyle".
	/// </summary>
	[TypeConverter(typeof(QVPivotTableDataTotalThemeFontTypeConverter))]
	public class QVPivotTableDataTotalThemeFont : ThemeFontType
	{
		private static readonly string m_prefix = "QVPivotTableDataTotal";
		private static readonly string[] s_ThemeFontProps = new string[] {
			m_prefix + "FontFamily",
			m_prefix + "FontSize",
			m_prefix + "FontStyle",
			m_prefix + "FontWeight",
			m_prefix + "FontVariant",
			m_prefix + "TextDecoration"
		};

		public QVPivotTableDataTotalThemeFont(ThemeStyle style) : base(style, s_ThemeFontProps, false)
		{
		}

		protected override string GetPropName(string value, string last)
		{
			return m_prefix + base.GetPropName(value, last);
		}
	}

	public class QVPivotTableDataTotalThemeFontTypeConverter : ThemeFontTypeConverter
	{
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			// The result type matches the class under the TypeConverter attribute above, so a
			// converted value can be assigned back to a property of that type.
			QVPivotTableDataTotalThemeFont ret = new QVPivotTableDataTotalThemeFont(context.Instance as ThemeStyle);
			ret.StringValue = value.ToString();
			return ret;
		}

		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && (value is string))
				return value;
			else if (destinationType == typeof(string) && (value is QVPivotTableDataTotalThemeFont))
				return ((QVPivotTableDataTotalThemeFont)value).Serialize();
			return null;
		}
	}
	#endregion

	#region PivotTables Footer
	/// <summary>
	/// Pivot footer section; the prefix "QVPivotTableFooter" differs from "QVTableFooter" further
	/// down, so the two footers never share names.
	/// </summary>
	[TypeConverter(typeof(QVPivotTableFooterThemeFontTypeConverter))]
	public class QVPivotTableFooterThemeFont : ThemeFontType
	{
		private static readonly string m_prefix = "QVPivotTableFooter";
		/// <summary>
		/// Gives "QVPivotTableFooterFontFamily", "QVPivotTableFooterFontSize" and so on through
		/// "QVPivotTableFooterTextDecoration".
		/// </summary>
		private static readonly string[] s_ThemeFontProps = new string[] {
			m_prefix + "FontFamily",
			m_prefix + "FontSize",
			m_prefix + "FontStyle",
			m_prefix + "FontWeight",
			m_prefix + "FontVariant",
			m_prefix + "TextDecoration"
		};

		public QVPivotTableFooterThemeFont(ThemeStyle style) : base(style, s_ThemeFontProps, false)
		{
		}

		protected override string GetPropName(string value, string last)
		{
			return m_prefix + base.GetPropName(value, last);
		}
	}

	public class QVPivotTableFooterThemeFontTypeConverter : ThemeFontTypeConverter
	{
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			QVPivotTableFooterThemeFont ret = new QVPivotTableFooterThemeFont(context.Instance as ThemeStyle);
			ret.StringValue = value.ToString();
			return ret;
		}

		/// <summary>
		/// A round trip through the converter is ConvertFrom on text, then ConvertTo with
		/// typeof(string), which goes through Serialize.
		/// </summary>
		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && (value is string))
				return value;
			else if (destinationType == typeof(string) && (value is QVPivotTableFooterThemeFont))
				return ((QVPivotTableFooterThemeFont)value).Serialize();
			return null;
		}
	}
	#endregion

	#region PivotTables Dialog
	/// <summary>
	/// Pivot dialog section, with the prefix "QVPivotTableDialog".
	/// </summary>
	[TypeConverter(typeof(QVPivotTableDialogThemeFontTypeConverter))]
	public class QVPivotTableDialogThemeFont : ThemeFontType
	{
		private static readonly string m_prefix = "QVPivotTableDialog";
		private static readonly string[] s_ThemeFontProps = new string[] {
			m_prefix + "FontFamily",
			m_prefix + "FontSize",
			m_prefix + "FontStyle",
			m_prefix + "FontWeight",
			m_prefix + "FontVariant",
			m_prefix + "TextDecoration"
		};

		public QVPivotTableDialogThemeFont(ThemeStyle style) : base(style, s_ThemeFontProps, false)
		{
		}

		/// <summary>
		/// Without this override, names built by the base would lack the "QVPivotTableDialog"
		/// prefix and would not match the array passed to the base constructor.
		/// </summary>
		protected override string GetPropName(string value, string last)
		{
			return m_prefix + base.GetPropName(value, last);
		}
	}

	public class QVPivotTableDialogThemeFontTypeConverter : ThemeFontTypeConverter
	{
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			QVPivotTableDialogThemeFont ret = new QVPivotTableDialogThemeFont(context.Instance as ThemeStyle);
			ret.StringValue = value.ToString();
			return ret;
		}

		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && (value is string))
				return value;
			else if (destinationType == typeof(string) && (value is QVPivotTableDialogThemeFont))
				return ((QVPivotTableDialogThemeFont)value).Serialize();
			return null;
		}
	}
	#endregion


	#region Table Title 
	/// <summary>
	/// Table sections start here: their prefixes begin with "QVTable", so none of them collide with
	/// the "QVPivotTable" names above.
	/// </summary>
	[TypeConverter(typeof(QVTableTitleThemeFontTypeConverter))]
	public class QVTableTitleThemeFont : ThemeFontType
	{
		private static readonly string m_prefix = "QVTableTitle";
		/// <summary>
		/// Gives names such as "QVTableTitleFontSize".
		/// </summary>
		private static readonly string[] s_ThemeFontProps = new string[] {
			m_prefix + "FontFamily",
			m_prefix + "FontSize",
			m_prefix + "FontStyle",
			m_prefix + "FontWeight",
			m_prefix + "FontVariant",
			m_prefix + "TextDecoration"
		};

		public QVTableTitleThemeFont(ThemeStyle style) : base(style, s_ThemeFontProps, false)
		{
		}

		protected override string GetPropName(string value, string last)
		{
			return m_prefix + base.GetPropName(value, last);
		}
	}

	public class QVTableTitleThemeFontTypeConverter : ThemeFontTypeConverter
	{
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			// The as cast never throws. A context whose Instance is some other object still yields
			// a font, just one with no style.
			QVTableTitleThemeFont ret = new QVTableTitleThemeFont(context.Instance as ThemeStyle);
			ret.StringValue = value.ToString();
			return ret;
		}

		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && (value is string))
				return value;
			else if (destinationType == typeof(string) && (value is QVTableTitleThemeFont))
				return ((QVTableTitleThemeFont)value).Serialize();
			return null;
		}
	}
	#endregion	

	#region Table ColumnHeaders 
	/// <summary>
	/// Column-header section, with the prefix "QVTableColumnHeaders".
	/// </summary>
	[TypeConverter(typeof(QVTableColumnHeadersThemeFontTypeConverter))]
	public class QVTableColumnHeadersThemeFont : ThemeFontType
	{
		private static readonly string m_prefix = "QVTableColumnHeaders";
		/// <summary>
		/// Gives names such as "QVTableColumnHeadersFontWeight".
		/// </summary>
		private static readonly string[] s_ThemeFontProps = new string[] {
			m_prefix + "FontFamily",
			m_prefix + "FontSize",
			m_prefix + "FontStyle",
			m_prefix + "FontWeight",
			m_prefix + "FontVariant",
			m_prefix + "TextDecoration"
		};

		public QVTableColumnHeadersThemeFont(ThemeStyle style) : base(style, s_ThemeFontProps, false)
		{
		}

		protected override string GetPropName(string value, string last)
		{
			return m_prefix + base.GetPropName(value, last);
		}
	}

	public class QVTableColumnHeadersThemeFontTypeConverter : ThemeFontTypeConverter
	{
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			QVTableColumnHeadersThemeFont ret = new QVTableColumnHeadersThemeFont(context.Instance as ThemeStyle);
			ret.StringValue = value.ToString();
			return ret;
		}

		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			// A value that is already a string is returned as is, so text typed by the user
			// reaches the caller unchanged.
			if (destinationType == typeof(string) && (value is string))
				return value;
			else if (destinationType == typeof(string) && (value is QVTableColumnHeadersThemeFont))
				return ((QVTableColumnHeadersThemeFont)value).Serialize();
			return null;
		}
	}
	#endregion

	#region Table Body Odd 
	/// <summary>
	/// Odd and even body sections have separate prefixes, "QVTableBodyOdd" and "QVTableBodyEven",
	/// so each keeps its own six names.
	/// </summary>
	[TypeConverter(typeof(QVTableBodyOddThemeFontTypeConverter))]
	public class QVTableBodyOddThemeFont : ThemeFontType
	{
		private static readonly string m_prefix = "QVTableBodyOdd";
		/// <summary>
		/// Gives names such as "QVTableBodyOddFontStyle".
		/// </summary>
		private static readonly string[] s_ThemeFontProps = new string[] {
			m_prefix + "FontFamily",
			m_prefix + "FontSize",
			m_prefix + "FontStyle",
			m_prefix + "FontWeight",
			m_prefix + "FontVariant",
			m_prefix + "TextDecoration"
		};

		public QVTableBodyOddThemeFont(ThemeStyle style) : base(style, s_ThemeFontProps, false)
		{
		}

		protected override string GetPropName(string value, string last)
		{
			return m_prefix + base.GetPropName(value, last);
		}
	}

	public class QVTableBodyOddThemeFontTypeConverter : ThemeFontTypeConverter
	{
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			QVTableBodyOddThemeFont ret = new QVTableBodyOddThemeFont(context.Instance as ThemeStyle);
			ret.StringValue = value.ToString();
			return ret;
		}

		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && (value is string))
				return value;
			else if (destinationType == typeof(string) && (value is QVTableBodyOddThemeFont))
				return ((QVTableBodyOddThemeFont)value).Serialize();
			return null;
		}
	}
	#endregion
	#region Table Body Even 
	/// <summary>
	/// This pair is the even counterpart of the odd body pair above, with the prefix
	/// "QVTableBodyEven".
	/// </summary>
	[TypeConverter(typeof(QVTableBodyEvenThemeFontTypeConverter))]
	public class QVTableBodyEvenThemeFont : ThemeFontType
	{
		private static readonly string m_prefix = "QVTableBodyEven";
		/// <summary>
		/// Gives names such as "QVTableBodyEvenFontVariant".
		/// </summary>
		private static readonly string[] s_ThemeFontProps = new string[] {
			m_prefix + "FontFamily",
			m_prefix + "FontSize",
			m_prefix + "FontStyle",
			m_prefix + "FontWeight",
			m_prefix + "FontVariant",
			m_prefix + "TextDecoration"
		};

		public QVTableBodyEvenThemeFont(ThemeStyle style) : base(style, s_ThemeFontProps, false)
		{
		}

		protected override string GetPropName(string value, string last)
		{
			return m_prefix + base.GetPropName(value, last);
		}
	}

	public class QVTableBodyEvenThemeFontTypeConverter : ThemeFontTypeConverter
	{
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			QVTableBodyEvenThemeFont ret = new QVTableBodyEvenThemeFont(context.Instance as ThemeStyle);
			ret.StringValue = value.ToString();
			return ret;
		}

		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && (value is string))
				return value;
			else if (destinationType == typeof(string) && (value is QVTableBodyEvenThemeFont))
				return ((QVTableBodyEvenThemeFont)value).Serialize();
			return null;
		}
	}
	#endregion


	#region Table Footer 
	/// <summary>
	/// Table footer section, with the prefix "QVTableFooter".
	/// </summary>
	[TypeConverter(typeof(QVTableFooterThemeFontTypeConverter))]
	public class QVTableFooterThemeFont : ThemeFontType
	{
		private static readonly string m_prefix = "QVTableFooter";
		/// <summary>
		/// Gives names such as "QVTableFooterTextDecoration".
		/// </summary>
		private static readonly string[] s_ThemeFontProps = new string[] {
			m_prefix + "FontFamily",
			m_prefix + "FontSize",
			m_prefix + "FontStyle",
			m_prefix + "FontWeight",
			m_prefix + "FontVariant",
			m_prefix + "TextDecoration"
		};

		public QVTableFooterThemeFont(ThemeStyle style) : base(style, s_ThemeFontProps, false)
		{
		}

		protected override string GetPropName(string value, string last)
		{
			return m_prefix + base.GetPropName(value, last);
		}
	}

	public class QVTableFooterThemeFontTypeConverter : ThemeFontTypeConverter
	{
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			QVTableFooterThemeFont ret = new QVTableFooterThemeFont(context.Instance as ThemeStyle);
			ret.StringValue = value.ToString();
			return ret;
		}

		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && (value is string))
				return value;
			else if (destinationType == typeof(string) && (value is QVTableFooterThemeFont))
				return ((QVTableFooterThemeFont)value).Serialize();
			return null;
		}
	}
	#endregion

	#region Table Dialog
	/// <summary>
	/// Table dialog section, with the prefix "QVTableDialog".
	/// </summary>
	[TypeConverter(typeof(QVTableDialogThemeFontTypeConverter))]
	public class QVTableDialogThemeFont : ThemeFontType
	{
		private static readonly string m_prefix = "QVTableDialog";
		/// <summary>
		/// Gives names such as "QVTableDialogFontFamily".
		/// </summary>
		private static readonly string[] s_ThemeFontProps = new string[] {
			m_prefix + "FontFamily",
			m_prefix + "FontSize",
			m_prefix + "FontStyle",
			m_prefix + "FontWeight",
			m_prefix + "FontVariant",
			m_prefix + "TextDecoration"
		};

		public QVTableDialogThemeFont(ThemeStyle style) : base(style, s_ThemeFontProps, false)
		{
		}

		protected override string GetPropName(string value, string last)
		{
			return m_prefix + base.GetPropName(value, last);
		}
	}

	public class QVTableDialogThemeFontTypeConverter : ThemeFontTypeConverter
	{
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			QVTableDialogThemeFont ret = new QVTableDialogThemeFont(context.Instance as ThemeStyle);
			ret.StringValue = value.ToString();
			return ret;
		}

		/// <summary>
		/// This converter offers no conversion to any destination type other than string; such
		/// requests return null.
		/// </summary>
		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && (value is string))
				return value;
			else if (destinationType == typeof(string) && (value is QVTableDialogThemeFont))
				return ((QVTableDialogThemeFont)value).Serialize();
			return null;
		}
	}
	#endregion

}
