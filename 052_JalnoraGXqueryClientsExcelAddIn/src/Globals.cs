namespace Jalnora.GXquery.Clients.Excel.AddIn
{
	/// <summary>
	/// What the Excel host gives the add-in when it loads it: the add-in and the factory of the
	/// host's extended objects.
	/// </summary>
	internal static class Globals
	{
		public static ThisAddIn ThisAddIn { get; set; }

		public static Microsoft.Office.Tools.Excel.ApplicationFactory Factory { get; set; }
	}
}
