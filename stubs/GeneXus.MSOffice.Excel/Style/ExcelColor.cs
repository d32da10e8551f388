// Stand-in for GeneXus.MSOffice.Excel.Style.ExcelColor of the spreadsheet library: a colour given
// as red, green, blue (and alpha), each 0 to 255, turned into an NPOI XSSF colour when a style is
// applied.
namespace GeneXus.MSOffice.Excel.Style
{
	public class ExcelColor
	{
		/// <summary>Alpha, red, green, blue; null until a colour is set.</summary>
		internal byte[] Argb { get; private set; }

		public bool SetColorRGB(int red, int green, int blue)
		{
			return SetColorARGB(255, red, green, blue);
		}

		public bool SetColorARGB(int alpha, int red, int green, int blue)
		{
			foreach (int channel in new[] { alpha, red, green, blue })
				if (channel < 0 || channel > 255)
					return false;
			Argb = new[] { (byte)alpha, (byte)red, (byte)green, (byte)blue };
			return true;
		}

		internal NPOI.XSSF.UserModel.XSSFColor ToXssf()
		{
			return Argb == null ? null : new NPOI.XSSF.UserModel.XSSFColor(Argb);
		}
	}
}
