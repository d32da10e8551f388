// Stand-in for GeneXus.MSOffice.Excel.Style.ExcelStyle of the spreadsheet library: a cell style
// (font, fill, alignment, borders, number format, locked, hidden, wrap, shrink, indent,
// rotation), made into an NPOI XSSF cell style of the workbook when it is set on cells.
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace GeneXus.MSOffice.Excel.Style
{
	public class ExcelStyle
	{
		private ExcelFont font;
		private ExcelFill fill;
		private ExcelAlignment alignment;
		private ExcelCellBorder border;

		public ExcelFont CellFont { get { return font ?? (font = new ExcelFont()); } }
		public ExcelFill CellFill { get { return fill ?? (fill = new ExcelFill()); } }
		public ExcelAlignment CellAlignment { get { return alignment ?? (alignment = new ExcelAlignment()); } }
		public ExcelCellBorder Border { get { return border ?? (border = new ExcelCellBorder()); } }
		public string DataFormat { get; set; }
		public bool Locked { get; set; } = true;
		public bool Hidden { get; set; }
		public bool WrapText { get; set; }
		public bool ShrinkToFit { get; set; }
		public int Indentation { get; set; }
		public int TextRotation { get; set; }

		/// <summary>A new cell style of the workbook holding what this style sets.</summary>
		internal ICellStyle Create(XSSFWorkbook workbook)
		{
			var style = (XSSFCellStyle)workbook.CreateCellStyle();
			if (font != null)
			{
				var f = (XSSFFont)workbook.CreateFont();
				if (!string.IsNullOrEmpty(font.FontFamily))
					f.FontName = font.FontFamily;
				if (font.Size > 0)
					f.FontHeightInPoints = font.Size;
				f.IsBold = font.Bold;
				f.IsItalic = font.Italic;
				f.IsStrikeout = font.Strike;
				f.Underline = font.Underline ? FontUnderlineType.Single : FontUnderlineType.None;
				if (font.Color.Argb != null)
					f.SetColor(font.Color.ToXssf());
				style.SetFont(f);
			}
			if (fill != null && fill.CellBackColor.Argb != null)
			{
				style.SetFillForegroundColor(fill.CellBackColor.ToXssf());
				style.FillPattern = FillPattern.SolidForeground;
			}
			if (alignment != null)
			{
				switch (alignment.HorizontalAlignment)
				{
					case 1: style.Alignment = HorizontalAlignment.Left; break;
					case 2: style.Alignment = HorizontalAlignment.Center; break;
					case 3: style.Alignment = HorizontalAlignment.Right; break;
				}
				switch (alignment.VerticalAlignment)
				{
					case 1: style.VerticalAlignment = VerticalAlignment.Center; break;
					case 2: style.VerticalAlignment = VerticalAlignment.Top; break;
					case 3: style.VerticalAlignment = VerticalAlignment.Bottom; break;
				}
			}
			if (border != null)
			{
				if (border.BorderLeft.Style.HasValue) { style.BorderLeft = border.BorderLeft.Style.Value; if (border.BorderLeft.BorderColor.Argb != null) style.SetLeftBorderColor(border.BorderLeft.BorderColor.ToXssf()); }
				if (border.BorderTop.Style.HasValue) { style.BorderTop = border.BorderTop.Style.Value; if (border.BorderTop.BorderColor.Argb != null) style.SetTopBorderColor(border.BorderTop.BorderColor.ToXssf()); }
				if (border.BorderRight.Style.HasValue) { style.BorderRight = border.BorderRight.Style.Value; if (border.BorderRight.BorderColor.Argb != null) style.SetRightBorderColor(border.BorderRight.BorderColor.ToXssf()); }
				if (border.BorderBottom.Style.HasValue) { style.BorderBottom = border.BorderBottom.Style.Value; if (border.BorderBottom.BorderColor.Argb != null) style.SetBottomBorderColor(border.BorderBottom.BorderColor.ToXssf()); }
				BorderDiagonal diagonal = BorderDiagonal.None;
				ExcelBorder line = null;
				if (border.BorderDiagonalUp.Style.HasValue) { diagonal = BorderDiagonal.Forward; line = border.BorderDiagonalUp; }
				if (border.BorderDiagonalDown.Style.HasValue) { diagonal = diagonal == BorderDiagonal.None ? BorderDiagonal.Backward : BorderDiagonal.Both; line = border.BorderDiagonalDown; }
				if (line != null)
				{
					style.BorderDiagonal = diagonal;
					style.BorderDiagonalLineStyle = line.Style.Value;
				}
			}
			if (!string.IsNullOrEmpty(DataFormat))
				style.DataFormat = workbook.CreateDataFormat().GetFormat(DataFormat);
			style.IsLocked = Locked;
			style.IsHidden = Hidden;
			style.WrapText = WrapText;
			style.ShrinkToFit = ShrinkToFit;
			style.Indention = (short)Indentation;
			style.Rotation = (short)TextRotation;
			return style;
		}
	}
}
