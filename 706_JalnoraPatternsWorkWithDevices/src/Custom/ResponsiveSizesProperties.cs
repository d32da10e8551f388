/*
 * Lets the user edit responsive layout values (width, label width, offset, visibility and move
 * order) for the cells selected in a ResponsiveSizesData, and provides a second control for
 * picking a size scale. Initialize must run first to bind the data and preview. UpdateValues then
 * copies the selection's shared values into the editors, and each edit handler writes back to the
 * selected cells and raises ValuesChanged. The move buttons ask the preview for the neighbouring
 * cell and swap move positions. A flag shared between UpdateValues and the handlers stops
 * programmatic refreshes from being written back as edits.
 */
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using UserControl = System.Windows.Forms.UserControl;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	public partial class ResponsiveSizesProperties : UserControl
	{
		/// <summary>
		/// Both are set only by Initialize, and UpdateValues and every handler dereference them, so
		/// Initialize must be called before the control is used.
		/// </summary>
		ResponsiveSizesData m_Data;
		ResponsiveSizesPreview m_Preview;
		bool m_LabelWidthVisible = true;
		/// <summary>
		/// True while UpdateValues sets the combo boxes and check box, so the change handlers
		/// return early instead of treating those values as user edits and clearing the default
		/// flags.
		/// </summary>
		bool m_IgnoreValueChanges;
		/// <summary>
		/// Vertical gap between the label width row and the offset row, measured on the first
		/// ShowLabelWidth toggle; zero means not yet measured.
		/// </summary>
		int m_LabelWidthChange;


		public ResponsiveSizesProperties()
		{
			InitializeComponent();
		}

		/// <summary>
		/// A single context menu with a use-default entry is shared by every editor; OnUseDefault
		/// tells the editors apart through the menu's SourceControl.
		/// </summary>
		public void Initialize(ResponsiveSizesData data, ResponsiveSizesPreview preview)
		{
			m_Data = data;
			m_Preview = preview;

			ContextMenu cm = new ContextMenu();
			cm.MenuItems.Add(new MenuItem(Resources.Strings.UseDefault, OnUseDefault));
			comboBoxWidth.ContextMenu = comboBoxLabelWidth.ContextMenu = comboBoxOffset.ContextMenu = buttonMoveLeft.ContextMenu = buttonMoveRight.ContextMenu = comboBoxVisible.ContextMenu = cm;
		}

		void OnUseDefault(object sender, EventArgs e)
		{
			// SourceControl is the control the menu was opened on. The move buttons reset the move
			// flag on every cell of the selected rows, while each combo box resets only its own
			// flag on the selected cells.
			Control cOwner = ((ContextMenu)(sender as MenuItem).Parent).SourceControl;
			if (cOwner == this.buttonMoveLeft || cOwner == this.buttonMoveRight) {
				foreach (var rowValue in m_Data.GetSelectedRowValues(false))
					foreach (var cellValue in rowValue.Cells) {
						cellValue.MoveIsDefault = true;
					}
			} else
				foreach (var cellValue in m_Data.GetSelectedCellValues(false)) {
					if (cOwner == this.comboBoxWidth) {
						cellValue.WidthIsDefault = true;
					} else if (cOwner == this.comboBoxLabelWidth) {
						cellValue.LabelWidthIsDefault = true;
					} else if (cOwner == this.comboBoxOffset) {
						cellValue.OffsetIsDefault = true;
					} else if (cOwner == this.comboBoxVisible) {
						cellValue.VisibleIsDefault = true;
					}
				}
			TriggerValuesChanged();
		}

		/// <summary>
		/// Returns the value shared by every item, or -1 when items differ or the list is empty,
		/// which leaves the combo box blank. For width twelves 6 and 6 the lambda yields 5 twice
		/// and 5 is returned; for 6 and 4 it returns -1 at the second item.
		/// </summary>
		int GetSelectedIndex<T>(IEnumerable<T> valuesList, Func<T, int> get)
		{
			int result = -1;
			foreach (var cellValues in valuesList) {
				int current = get(cellValues);
				if (result == -1)
					result = current;
				else if (result != current)
					return -1;
			}
			return result;
		}
		/// <summary>
		/// Returns notDefaultFont as soon as one item is not default, otherwise the control's own
		/// Font, which is also the result for an empty list.
		/// </summary>
		Font GetFont<T>(IEnumerable<T> valuesList, Func<T, bool> get, Font notDefaultFont)
		{
			foreach (var cellValues in valuesList) {
				if (!get(cellValues)) {
					return notDefaultFont;
				}
			}
			return this.Font;
		}

		/// <summary>
		/// When called from another thread it re-invokes itself on the UI thread, then refreshes
		/// every editor from the current selection.
		/// </summary>
		public void UpdateValues(bool enableLabelWidth, Font notDefaultFont)
		{
			if (this.InvokeRequired) {
				this.Invoke(new Action(() => UpdateValues(enableLabelWidth, notDefaultFont)));
				return;
			}

			// The label width editor is enabled only when the caller allows it and the data
			// reports that the cell has a label; while disabled, its selection is cleared to -1.
			bool enabledLabelWidth = enableLabelWidth && m_Data.CellHasLabel();
			labelLabelWidth.Enabled = comboBoxLabelWidth.Enabled = enabledLabelWidth;

			m_IgnoreValueChanges = true;

			var cellValuesList = m_Data.GetSelectedCellValues(false);
			var rowValuesList = m_Data.GetSelectedRowValues(false);

			// Width and label width are stored as twelves starting at 1, so one is subtracted to
			// get a zero-based index, while offset maps directly. Visible maps true to item 0 and
			// false to item 1.
			comboBoxWidth.SelectedIndex = GetSelectedIndex(cellValuesList, (ResponsiveCellValues cellValues) => { return (int)cellValues.WidthTwelves - 1; });
			comboBoxLabelWidth.SelectedIndex = enabledLabelWidth ? GetSelectedIndex(cellValuesList, (ResponsiveCellValues cellValues) => { return (int)cellValues.LabelWidthTwelves - 1; }) : -1;
			comboBoxOffset.SelectedIndex = GetSelectedIndex(cellValuesList, (ResponsiveCellValues cellValues) => { return (int)cellValues.OffsetTwelves; });
			comboBoxVisible.SelectedIndex = GetSelectedIndex(cellValuesList, (ResponsiveCellValues cellValues) => { return cellValues.Visible ? 0 : 1; });
			// Checked only when every selected cell has all four value flags at default and every
			// selected row has a default move.
			checkBoxDefault.Checked = AllDefault(cellValuesList, rowValuesList);

			m_IgnoreValueChanges = false;

			// Each editor shows notDefaultFont when any selected item overrides its default.
			comboBoxWidth.Font = GetFont(cellValuesList, (ResponsiveCellValues cellValues) => { return cellValues.WidthIsDefault; }, notDefaultFont);
			comboBoxLabelWidth.Font = GetFont(cellValuesList, (ResponsiveCellValues cellValues) => { return cellValues.LabelWidthIsDefault; }, notDefaultFont);
			comboBoxOffset.Font = GetFont(cellValuesList, (ResponsiveCellValues cellValues) => { return cellValues.OffsetIsDefault; }, notDefaultFont);
			comboBoxVisible.Font = GetFont(cellValuesList, (ResponsiveCellValues cellValues) => { return cellValues.VisibleIsDefault; }, notDefaultFont);
			buttonMoveLeft.Font = buttonMoveRight.Font = GetFont(rowValuesList, (ResponsiveRowsValues rowValues) => { return rowValues.MoveIsDefault; }, notDefaultFont);
		}

		private bool AllDefault(IEnumerable<ResponsiveCellValues> cellValuesList, IEnumerable<ResponsiveRowsValues> rowValuesList)
		{
			foreach (var cellValues in cellValuesList) {
				if (!cellValues.WidthIsDefault || !cellValues.LabelWidthIsDefault || !cellValues.OffsetIsDefault || !cellValues.VisibleIsDefault)
					return false;
			}
			foreach (var rowValues in rowValuesList) {
				if (!rowValues.MoveIsDefault)
					return false;
			}
			return true;
		}

		public event EventHandler ValuesChanged;
		void TriggerValuesChanged()
		{
			if (ValuesChanged != null)
				ValuesChanged(this, EventArgs.Empty);
		}

		/// <summary>
		/// Drops one trailing percent sign, trims whitespace and parses an unsigned integer. For
		/// example, "50 %" becomes "50 " and then "50" and yields 50, while "%" leaves an empty
		/// string and returns false.
		/// </summary>
		public static bool GetNumberFromPercentage(string s, out uint n)
		{
			if (s.Length > 0 && s[s.Length - 1] == '%')
				s = s.Substring(0, s.Length - 1);
			s = s.Trim();
			return uint.TryParse(s, out n);
		}

		/// <summary>
		/// The chosen item's text is parsed as a percentage; if it parses, every selected cell
		/// takes that value and loses its default flag. ValuesChanged is raised even when parsing
		/// fails.
		/// </summary>
		private void comboBoxWidth_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (m_IgnoreValueChanges) return;
			uint n;
			if (GetNumberFromPercentage(comboBoxWidth.Text, out n)) {
				foreach (var cellValues in m_Data.GetSelectedCellValues(true)) {
					cellValues.WidthIsDefault = false;
					cellValues.WidthPercentage = n;
				}
			}
			TriggerValuesChanged();
		}

		private void comboBoxLabelWidth_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (m_IgnoreValueChanges) return;
			uint n;
			if (GetNumberFromPercentage(comboBoxLabelWidth.Text, out n)) {
				foreach (var cellValues in m_Data.GetSelectedCellValues(true)) {
					cellValues.LabelWidthIsDefault = false;
					cellValues.LabelWidthPercentage = n;
				}
			}
			TriggerValuesChanged();
		}

		private void comboBoxOffset_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (m_IgnoreValueChanges) return;
			uint n;
			if (GetNumberFromPercentage(comboBoxOffset.Text, out n)) {
				foreach (var cellValues in m_Data.GetSelectedCellValues(true)) {
					cellValues.OffsetIsDefault = false;
					cellValues.OffsetPercentage = n;
				}
			}
			TriggerValuesChanged();
		}

		/// <summary>
		/// Index 0 means visible and any other index means hidden, matching the mapping used in
		/// UpdateValues.
		/// </summary>
		private void comboBoxVisible_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (m_IgnoreValueChanges) return;
			foreach (var cellValues in m_Data.GetSelectedCellValues(true)) {
				cellValues.VisibleIsDefault = false;
				cellValues.Visible = comboBoxVisible.SelectedIndex == 0;
			}
			TriggerValuesChanged();
		}

		private void buttonMoveLeft_Click(object sender, EventArgs e)
		{
			int left = m_Preview.LeftCellIndexOfSelected();
			if (left >= 0)
				SwapMovePosition(left);
		}
		private void buttonMoveRight_Click(object sender, EventArgs e)
		{
			int right = m_Preview.RigthCellIndexOfSelected();
			if (right >= 0)
				SwapMovePosition(right);
		}

		/// <summary>
		/// Swaps the move position of the focused cell with otherCell in the focused row; the
		/// callers skip the call when the preview returns -1 for the neighbour.
		/// </summary>
		void SwapMovePosition(int otherCell)
		{
			ResponsiveRowsValues rowValues = m_Data.GetFocusedRowValues(false);
			if (rowValues != null) {
				ResponsiveSizesData.RowCell f = m_Data.FocusedCell;

				// Every cell in the row loses its default move flag, not only the two being
				// swapped.
				foreach (var cellValues in rowValues.Cells) {
					cellValues.MoveIsDefault = false;
				}
				// With the focused cell at position 2 and the other at 3, the focused cell takes 3
				// and the other takes 2.
				int movePosition = rowValues.Cells[f.Cell].MovePosition;
				rowValues.Cells[f.Cell].MovePosition = rowValues.Cells[otherCell].MovePosition;
				rowValues.Cells[otherCell].MovePosition = movePosition;

				TriggerValuesChanged();

				// The selection is cut down to its first entry before SelectionChanged is raised,
				// so a multi-cell selection collapses to one cell after a move.
				while (m_Data.SelectedCells.Count > 1)
					m_Data.SelectedCells.RemoveAt(1);
				m_Data.TriggerSelectionChanged();
			}
		}

		/// <summary>
		/// Checking marks every value of the selected cells, and the move of every cell in the
		/// selected rows, as default. Unchecking marks them all as overridden and leaves the stored
		/// values unchanged.
		/// </summary>
		private void checkBoxDefault_CheckedChanged(object sender, EventArgs e)
		{
			if (m_IgnoreValueChanges) return;

			foreach (ResponsiveRowsValues rowValues in m_Data.GetSelectedRowValues(false))
				foreach (ResponsiveCellValues cellValues in rowValues.Cells) {
					cellValues.MoveIsDefault = checkBoxDefault.Checked;
				}

			foreach (var cellValues in m_Data.GetSelectedCellValues(false)) {
				cellValues.WidthIsDefault = checkBoxDefault.Checked;
				cellValues.LabelWidthIsDefault = checkBoxDefault.Checked;
				cellValues.OffsetIsDefault = checkBoxDefault.Checked;
				cellValues.VisibleIsDefault = checkBoxDefault.Checked;
			}
			TriggerValuesChanged();
		}

		public bool ShowLabelWidth
		{
			get
			{
				return labelLabelWidth.Visible;
			}
			set
			{
				if (this.InvokeRequired) {
					this.Invoke(new Action(() => ShowLabelWidth = value));
					return;
				}

				// m_LabelWidthVisible starts true, so setting the same state again does nothing
				// and the shifts are never applied twice.
				if (m_LabelWidthVisible != value) {
					//calculation on the change to remember the difference between
					//the layoud with labelwidth and without.
					if (m_LabelWidthChange == 0)
						m_LabelWidthChange = labelOffset.Top - labelLabelWidth.Top;
					// Showing moves the lower rows down by the measured gap and grows the control;
					// hiding moves them up and shrinks it. With the label width row at Top 30 and
					// the offset row at 57, the gap is 27, so hiding moves the offset row to 30.
					int labelWidthChange = value ? m_LabelWidthChange : -m_LabelWidthChange;

					labelOffset.Top += labelWidthChange;
					labelVisible.Top += labelWidthChange;
					labelMove.Top += labelWidthChange;
					comboBoxOffset.Top += labelWidthChange;
					comboBoxVisible.Top += labelWidthChange;
					tableLayoutPanelMove.Top += labelWidthChange;
					this.Height += labelWidthChange;

					labelLabelWidth.Visible = value;
					comboBoxLabelWidth.Visible = value;
					m_LabelWidthVisible = value;
				}
			}
		}
	}


	public partial class ResponsiveSizesSelectControl : UserControl
	{
		/// <summary>
		/// The combo box gets the display names for scale indexes 0 through 3, so each item index
		/// equals the scale index used by Initialize and SelectedIndex.
		/// </summary>
		public ResponsiveSizesSelectControl()
		{
			InitializeComponent();

			for (int i = 0; i <= 3; i++) {
				comboBoxSize.Items.Add(ResponsiveSizes.ScaleToString(ResponsiveSizes.ScaleFromIndex(i)));
			}
		}

		public void Initialize(IList<ResponsiveScaleValues> values)
		{
			// Only the first entry's scale is used, and a null or empty list selects index 0. The
			// info label stays hidden until ControlName is set.
			if (values != null && values.Count > 0) {
				this.comboBoxSize.SelectedIndex = ResponsiveSizes.ScaleToIndex(values[0].Scale);
			} else
				this.comboBoxSize.SelectedIndex = 0;

			lblCtrlInfo.Visible = false;
		}
		public int SelectedIndex
		{
			get { return comboBoxSize.SelectedIndex; }
		}

		public event EventHandler SelectedIndexChanged;
		/// <summary>
		/// Re-raised with the inner combo box as sender, not this control.
		/// </summary>
		private void comboBoxSize_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (SelectedIndexChanged != null)
				SelectedIndexChanged(sender, e);
		}

		/// <summary>
		/// Write-only; re-invokes on the UI thread when needed, formats the name into the info
		/// label and shows it.
		/// </summary>
		public string ControlName
		{
			set
			{
				if (this.InvokeRequired) {
					this.Invoke(new Action(() => ControlName = value));
					return;
				}

				lblCtrlInfo.Text = Resources.Messages.FormatSelectedTable(value);
				lblCtrlInfo.Visible = true;
			}
		}
	}
}
