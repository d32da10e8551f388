// Stand-in for GeneXus.MSOffice.Excel.Style.ExcelBorder of the spreadsheet library: one border
// line of a cell, its type (NONE, THIN, MEDIUM, DASHED, DOTTED, THICK, DOUBLE, HAIR,
// MEDIUM_DASHED, DASH_DOT, MEDIUM_DASH_DOT, DASH_DOT_DOT, MEDIUM_DASH_DOT_DOT, SLANTED_DASH_DOT)
// and colour.
using System.Globalization;
using System.Linq;

namespace GeneXus.MSOffice.Excel.Style
{
	public class ExcelBorder
	{
		public string Border { get; set; }
		public ExcelColor BorderColor { get; } = new ExcelColor();

		/// <summary>NPOI's border style of the type name (DASH_DOT is DashDot); null when no type is set or the name is unknown.</summary>
		internal NPOI.SS.UserModel.BorderStyle? Style
		{
			get
			{
				if (string.IsNullOrEmpty(Border))
					return null;
				string name = string.Concat(Border.Trim().Split('_').Select(word => CultureInfo.InvariantCulture.TextInfo.ToTitleCase(word.ToLowerInvariant())));
				NPOI.SS.UserModel.BorderStyle style;
				return System.Enum.TryParse(name, out style) ? style : (NPOI.SS.UserModel.BorderStyle?)null;
			}
		}
	}
}
