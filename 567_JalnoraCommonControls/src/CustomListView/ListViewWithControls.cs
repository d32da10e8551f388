using System.Collections.Generic;
using System.Windows.Forms;

namespace Jalnora.Common.Controls.CustomListView
{
	/// <summary>
	/// A details list view that shows controls in its cells: each embedded control is kept over the
	/// bounds of its column and row as the list scrolls and its columns are resized.
	/// </summary>
	public class ListViewWithControls : ListView
	{
		private const int WM_PAINT = 0x000F;

		private class EmbeddedControl
		{
			public Control Control;
			public int Column;
			public int Row;
		}

		private readonly List<EmbeddedControl> m_Controls = new List<EmbeddedControl>();

		public void AddEmbeddedControl(Control control, int column, int row)
		{
			m_Controls.Add(new EmbeddedControl { Control = control, Column = column, Row = row });
			Controls.Add(control);
			PlaceControls();
		}

		private void PlaceControls()
		{
			foreach (EmbeddedControl embedded in m_Controls)
			{
				if (embedded.Row >= Items.Count || embedded.Column >= Items[embedded.Row].SubItems.Count)
				{
					embedded.Control.Visible = false;
					continue;
				}
				ListViewItem item = Items[embedded.Row];
				// The first sub-item's bounds span the whole row, so the first column is cut at its width.
				var bounds = item.SubItems[embedded.Column].Bounds;
				if (embedded.Column == 0 && Columns.Count > 0)
					bounds.Width = Columns[0].Width;
				embedded.Control.Bounds = bounds;
				embedded.Control.Visible = true;
			}
		}

		protected override void OnColumnWidthChanged(ColumnWidthChangedEventArgs e)
		{
			base.OnColumnWidthChanged(e);
			PlaceControls();
		}

		protected override void WndProc(ref Message m)
		{
			if (m.Msg == WM_PAINT)
				PlaceControls();
			base.WndProc(ref m);
		}
	}
}
