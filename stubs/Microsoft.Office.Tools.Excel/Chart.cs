// Stands in for Microsoft.Office.Tools.Excel (the Excel host's extended objects, which no registry serves):
// a chart of a worksheet: its name, position (points) and the data it plots. The stand-in draws nothing.
namespace Microsoft.Office.Tools.Excel
{
	public class Chart
	{
		public string Name { get; set; }

		public double Left { get; set; }

		public double Top { get; set; }

		public object Source { get; private set; }

		public void SetSourceData(object source)
		{
			Source = source;
		}
	}
}
