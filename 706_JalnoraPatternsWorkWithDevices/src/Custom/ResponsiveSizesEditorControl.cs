/*
 * A dialog that edits a ResponsiveSizes over a preview table, with the select, defaults and
 * properties controls sharing one ResponsiveSizesData. Every change, whether from a sub-control or
 * from the data's SelectionChanged, funnels into UpdateValues, which refreshes the editors and the
 * preview.
 */
using Jalnora.Elderen.Common.CustomTypes;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	public partial class ResponsiveSizesEditorControl : Form
	{
		/// <summary>
		/// Constructs a new ResponsiveSizesEditorControl.
		/// </summary>
		/// <param name="sizes">Responsive sizes in use. Null if not in use.</param>
		/// <param name="rowCells">Cells of preview table. Cells that starts with '+' have label and input.</param>
		public ResponsiveSizesEditorControl(ResponsiveSizes sizes, string[][] rowCells)
		{
			InitializeComponent();

			m_Data.Initialize(sizes, rowCells);
			m_Data.SelectionChanged += Data_SelectionChanged;
			m_Preview = new ResponsiveSizesPreview(m_Data);
			panelPreview.Controls.Add(m_Preview);
			// With no rows there is nothing to select, so editing is disabled and the preview
			// fills the panel.
			if (rowCells.Length == 0)
			{
				selectControl.Enabled = propertiesControl.Enabled = false;
				defaultsControl.Visible = false;
				m_Preview.Dock = DockStyle.Fill;
			}

			m_NotDefaultFont = new Font(this.Font, FontStyle.Bold);
			defaultsControl.Initialize(m_Data);
			propertiesControl.Initialize(m_Data, m_Preview);
			// Initialized last, so that if it raises SelectedIndexChanged, UpdateValues finds the
			// other controls already holding their data.
			selectControl.Initialize(m_Data.Value.Values);
			m_Preview.Focus();
		}

		private void selectControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			m_Data.SelectedScale = ResponsiveSizes.ScaleFromIndex(selectControl.SelectedIndex);
			UpdateValues();

			m_Preview.CheckSelectionIsVisible();
		}

		private void defaultsControl_ValuesChanged(object sender, EventArgs e)
		{
			UpdateValues();
		}

		private void propertiesControl_ValuesChanged(object sender, EventArgs e)
		{
			UpdateValues();
		}

		private void Data_SelectionChanged(object sender, EventArgs e)
		{
			UpdateValues();
		}

		/// <summary>
		/// Gets the result value.
		/// </summary>
		public ResponsiveSizes Value
		{
			get { return m_Data.Value; }
		}

		private void UpdateValues()
		{
			// Propagates first, so the editors and the preview show the filled-in values.
			m_Data.PropagateDefaults();

			defaultsControl.Visible = m_Data.ShowLabelSettings;
			defaultsControl.UpdateValues(m_NotDefaultFont);
			propertiesControl.UpdateValues(m_Data.ShowLabelSettings, m_NotDefaultFont);

			// Height is set before the width check below, because that check compares it with the
			// panel.
			m_Preview.SetHeight();
			m_Preview.Invalidate();
			panelPreview_SizeChanged(this, EventArgs.Empty);
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
			Close();
		}

		private void panelPreview_SizeChanged(object sender, EventArgs e)
		{
			// m_Preview is null until the constructor creates it.
			if (m_Preview != null)
			{
				// A taller preview leaves room for a vertical scroll bar: a 400-pixel panel with a
				// 17-pixel bar gives a 383-pixel preview.
				if (m_Preview.Height > panelPreview.Height)
					m_Preview.Width = panelPreview.Width - SystemInformation.VerticalScrollBarWidth;
				else
					m_Preview.Width = panelPreview.Width;
			}
		}

		private Font m_NotDefaultFont;
		private ResponsiveSizesPreview m_Preview;
		private ResponsiveSizesData m_Data = new ResponsiveSizesData();
	}
}
