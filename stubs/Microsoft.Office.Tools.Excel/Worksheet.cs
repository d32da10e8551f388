// Stands in for Microsoft.Office.Tools.Excel (the Excel host's extended objects, which no registry serves):
// the extended object of a worksheet, holding its host controls (charts).
namespace Microsoft.Office.Tools.Excel
{
	public class Worksheet
	{
		public Worksheet(Microsoft.Office.Interop.Excel.Worksheet inner)
		{
			InnerObject = inner;
			Controls = new ControlCollection();
		}

		public Microsoft.Office.Interop.Excel.Worksheet InnerObject { get; private set; }

		public ControlCollection Controls { get; private set; }
	}
}
