// Stands in for Microsoft.Office.Tools of Microsoft.Office.Tools.Common.dll (the Office host's add-in runtime, which
// no registry serves): a task pane of the host, showing a control while visible.
using System.Windows.Forms;

namespace Microsoft.Office.Tools
{
	public class CustomTaskPane
	{
		public CustomTaskPane(UserControl control, string title)
		{
			Control = control;
			Title = title;
		}

		public UserControl Control { get; private set; }

		public string Title { get; private set; }

		public bool Visible
		{
			get { return Control.Visible; }
			set { Control.Visible = value; }
		}
	}
}
