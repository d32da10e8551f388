using System.Windows.Threading;

namespace Jalnora.GXquery.Clients.Excel.AddIn
{
	/// <summary>
	/// The add-in as the Excel host loads it: the host's application, the ribbon it loaded, and
	/// the dispatcher of the thread the add-in started on, through which background work reaches
	/// the workbook and the UI.
	/// </summary>
	internal class ThisAddIn
	{
		public ThisAddIn(Microsoft.Office.Interop.Excel.Application application)
		{
			Application = application;
			Dispatcher = Dispatcher.CurrentDispatcher;
		}

		public Microsoft.Office.Interop.Excel.Application Application { get; private set; }

		public Microsoft.Office.Core.IRibbonUI Ribbon { get; set; }

		public Dispatcher Dispatcher { get; private set; }
	}
}
