using System.Windows.Forms;

namespace Jalnora.GXquery.Clients.Excel.AddIn.UI.TaskPanes
{
	/// <summary>
	/// The control of the main task pane: it shows one page at a time, filling the pane.
	/// </summary>
	internal class MainTaskPane : UserControl
	{
		private ITaskPanePage m_Page;

		public ITaskPanePage Page
		{
			get { return m_Page; }
			set
			{
				Controls.Clear();
				m_Page = value;
				Control control = value as Control;
				if (control != null)
				{
					control.Dock = DockStyle.Fill;
					Controls.Add(control);
				}
			}
		}
	}
}
