namespace Jalnora.FrameworkDE.FindReplace
{
	using System;
	using System.Windows.Forms;

	/// <summary>
	/// Find bar shown over a view: typing searches, Enter and Shift+Enter step through the
	/// matches, Escape or the close button ends the search and hides the bar.
	/// </summary>
	public class FindControl : UserControl
	{
		private readonly TextBox m_Text;
		private readonly Label m_Count;
		private IFindHandler m_Handler;

		public FindControl()
		{
			m_Text = new TextBox { Width = 160, Left = 2, Top = 2 };
			m_Count = new Label { AutoSize = true, Left = 166, Top = 5 };
			Button previous = new Button { Text = "<", Width = 24, Left = 210, Top = 1 };
			Button next = new Button { Text = ">", Width = 24, Left = 236, Top = 1 };
			Button close = new Button { Text = "x", Width = 24, Left = 262, Top = 1 };
			m_Text.TextChanged += (s, e) => { if (m_Handler != null) m_Handler.FindStart(m_Text.Text, SetResultCount); };
			m_Text.KeyDown += TextKeyDown;
			previous.Click += (s, e) => { if (m_Handler != null) m_Handler.FindPrevious(); };
			next.Click += (s, e) => { if (m_Handler != null) m_Handler.FindNext(); };
			close.Click += (s, e) => EndFind();
			Controls.AddRange(new Control[] { m_Text, m_Count, previous, next, close });
			Size = new System.Drawing.Size(290, 26);
		}

		public void SetHandler(IFindHandler handler)
		{
			m_Handler = handler;
		}

		/// <summary>Shows "position/count"; no matches shows "0/0".</summary>
		public void SetResultCount(int count, int position)
		{
			if (InvokeRequired)
			{
				BeginInvoke(new ResultCount(SetResultCount), count, position);
				return;
			}
			m_Count.Text = string.Format("{0}/{1}", position, count);
		}

		private void TextKeyDown(object sender, KeyEventArgs e)
		{
			if (m_Handler == null)
				return;
			if (e.KeyCode == Keys.Enter)
			{
				if (e.Shift)
					m_Handler.FindPrevious();
				else
					m_Handler.FindNext();
				e.Handled = e.SuppressKeyPress = true;
			}
			else if (e.KeyCode == Keys.Escape)
			{
				EndFind();
				e.Handled = e.SuppressKeyPress = true;
			}
		}

		private void EndFind()
		{
			if (m_Handler != null)
				m_Handler.FindEnd();
			m_Text.Text = string.Empty;
			m_Count.Text = string.Empty;
			Visible = false;
		}
	}
}
