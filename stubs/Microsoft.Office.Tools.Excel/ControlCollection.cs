// Stands in for Microsoft.Office.Tools.Excel (the Excel host's extended objects, which no registry serves):
// the host controls of a worksheet, by name.
using System.Collections.Generic;

namespace Microsoft.Office.Tools.Excel
{
	public class ControlCollection
	{
		private readonly Dictionary<string, object> m_Controls = new Dictionary<string, object>();

		public void Add(string name, object control)
		{
			m_Controls.Add(name, control);
		}

		/// <summary>
		/// A chart of that name placed at the cell, added to the controls.
		/// </summary>
		public Chart AddChart(Microsoft.Office.Interop.Excel.Range range, string name)
		{
			Chart chart = new Chart { Name = name, Left = range.Left, Top = range.Top };
			Add(name, chart);
			return chart;
		}

		public bool Contains(string name)
		{
			return m_Controls.ContainsKey(name);
		}
	}
}
