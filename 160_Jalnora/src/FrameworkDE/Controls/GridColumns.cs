/*
 * Provides an editor dialog for the columns of an IGridControl: it lists each column's name and
 * title, shows "(hidden)" for invisible columns, and lets the user add, delete, reorder and edit
 * columns and rename the grid. Selection flows both ways: list selection is pushed into the grid's
 * Editor, and every rebuild reads the selection back from the Editor. Grid events rebuild the list
 * or refresh the name box. The m_Loading and m_bIgnoreNameChanges flags stop these two directions
 * from feeding back into each other. Every action ends with LoadColumns, so the list is always
 * rebuilt from the grid rather than patched.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.FrameworkDE.Resources;

namespace Jalnora.FrameworkDE.Controls
{
	public class GridColumns : Form
	{
		readonly IGridControl m_Grid;
		/// <summary>
		/// True while LoadColumns fills the list, so SelectedIndexChanged raised by setting
		/// Selected does not push a half-built selection back into the editor.
		/// </summary>
		bool m_Loading;
		/// <summary>
		/// Set while this dialog itself renames the grid, so the resulting GridNameChanged event
		/// does not write back into the text box being edited.
		/// </summary>
		bool m_bIgnoreNameChanges;
		const string SECTION_NAME = "GridColumnsDialog";

		private IContainer components;
		private TextBox textBoxName;
		private Label label1;
		private ListView listViewColumns;
		private Button buttonUp;
		private Button buttonDown;
		private ColumnHeader Column;
		private ColumnHeader Title;
		private Button buttonAdd;
		private Button buttonDelete;
		private Button buttonClose;
		private Button buttonProperties;

		public GridColumns(IGridControl gridWrapper)
		{
			InitializeComponent();

			m_Grid = gridWrapper;

			// TextChanged is already wired by InitializeComponent, so this assignment also calls
			// SetControlName with the grid's current name.
			textBoxName.Text = m_Grid.ControlName;

			LoadColumns();
			RestorePosition();

			listViewColumns.SelectedIndexChanged += new EventHandler(listView1_SelectedIndexChanged);
			m_Grid.GridColumnsChanged += new EventHandler(Grid_GridColumnsChanged);
			m_Grid.GridNameChanged += new EventHandler(Grid_GridNameChanged);
		}

		private void LoadColumns()
		{
			m_Loading = true;
			listViewColumns.Items.Clear();

			foreach (IGridColumn column in m_Grid.Columns)
			{
				// Items are added in m_Grid.Columns order; GetSelectedColumns and UpdateSelection
				// depend on list index equalling column index.
				ListViewItem li = listViewColumns.Items.Add(column.ControlName);
				string att = column.IsVisible ? column.Title : "(hidden)";
				li.SubItems.Add(att);
				// Selection is taken from the editor, so after every rebuild the list shows what
				// the grid editor has selected.
				if (m_Grid.Editor.IsSelected(column))
				{
					li.Selected = true;
					li.Focused = true;
				}
			}
			m_Loading = false;

			// Called after m_Loading is cleared because the suppressed SelectedIndexChanged would
			// not have refreshed the buttons.
			UpdateButtons();
		}

		private void UpdateButtons()
		{
			ListView.SelectedIndexCollection selection = listViewColumns.SelectedIndices;

			// In a read-only editor only Properties stays usable, and it opens read-only wrappers.
			if (m_Grid.Editor.ReadOnly)
			{
				buttonAdd.Enabled = false;
				buttonProperties.Enabled = selection.Count > 0;
				buttonDelete.Enabled = false;
				buttonUp.Enabled = false;
				buttonDown.Enabled = false;
				return;
			}

			if (selection.Count == 0)
			{
				buttonAdd.Enabled = true;
				buttonProperties.Enabled = false;
				buttonDelete.Enabled = false;
				buttonUp.Enabled = false;
				buttonDown.Enabled = false;
				return;
			}
			buttonAdd.Enabled = true;
			buttonProperties.Enabled = true;
			buttonDelete.Enabled = true;
			// Down is disabled only when the selection is a contiguous block ending at the last
			// column: with 5 columns, indices 3,4 give 3+2=5, which is not below 5; indices 1,4
			// give 3, which is below 5, so Down is enabled.
			buttonDown.Enabled = selection[0] + selection.Count < m_Grid.Columns.Count;
			// Up is disabled only for a contiguous block starting at index 0: indices 0,1 give
			// 1-1=0; indices 0,3 give 3-1=2, so Up is enabled.
			buttonUp.Enabled = (selection[selection.Count - 1] - (selection.Count - 1)) > 0;
		}

		private void UpdateSelection()
		{
			ListView.SelectedIndexCollection selection = listViewColumns.SelectedIndices;
			if (selection.Count == 0)
			{
				// An empty list selection selects the grid itself in the editor.
				m_Grid.Editor.Select(m_Grid, SelectType.New);
				return;
			}

			bool first = true;
			foreach (int i in selection)
			{
				// The first selected column replaces the editor selection and the rest are added
				// to it.
				m_Grid.Editor.Select(m_Grid.Columns[i], first ? SelectType.New : SelectType.Add);
				first = false;
			}
		}

		private void listView1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!m_Loading)
			{
				UpdateButtons();
				UpdateSelection();
			}
		}
		private void Grid_GridColumnsChanged(object sender, EventArgs e)
		{
			LoadColumns();
		}
		private void Grid_GridNameChanged(object sender, EventArgs e)
		{
			if (!m_bIgnoreNameChanges)
				textBoxName.Text = m_Grid.ControlName;
		}
		private void buttonAdd_Click(object sender, EventArgs e)
		{
			ListViewItem item = listViewColumns.FocusedItem;
			// The focused item's index is the insertion point, or -1 when no item is focused.
			int index = item == null ? -1 : item.Index;
			m_Grid.ShowInsertColumnDialog(index);
			LoadColumns();
		}

		/// <summary>
		/// Resolves the selected indices to column objects before anything changes, so removals and
		/// moves act on columns instead of on list indices that shift.
		/// </summary>
		List<IGridColumn> GetSelectedColumns()
		{
			List<IGridColumn> selectedColumns = new List<IGridColumn>();
			foreach (int index in listViewColumns.SelectedIndices)
			{
				selectedColumns.Add(m_Grid.Columns[index]);
			}
			return selectedColumns;
		}

		private void buttonDelete_Click(object sender, EventArgs e)
		{
			foreach (IGridColumn column in GetSelectedColumns())
			{
				column.RemoveColumn();
			}
			LoadColumns();

		}

		private void buttonProperties_Click(object sender, EventArgs e)
		{
			IList<IGridColumn> columns = GetSelectedColumns();

			List<object> items = new List<object>(columns.Count);

			foreach (IGridColumn column in columns)
			{
				// A read-only editor gets each PropertyObject wrapped in ReadOnlyProperties
				// instead of the object itself.
				if (m_Grid.Editor.ReadOnly)
					items.Add(new ReadOnlyProperties(column.PropertyObject));
				else
					items.Add(column.PropertyObject);
			}
			string caption = columns.Count == 1 ? Messages.ColumnProperties : Messages.ColumnsProperties;
			using (PropertyGridExModal propertyGrid = new PropertyGridExModal(caption, items.ToArray()))
			{
				propertyGrid.ShowDialog(this);
			}
			// Rebuilt because the list shows Title and IsVisible, which the property grid can
			// change.
			LoadColumns();
		}

		private void buttonUp_Click(object sender, EventArgs e)
		{
			// Positions run from 1 to Count. Selected columns are processed top-down; a column
			// already at minPos cannot move and raises the bound for the next one. For positions
			// 1,2,4, columns 1 and 2 stay, minPos becomes 3, and 4 moves to 3.
			int minPos = 1;
			foreach (IGridColumn column in GetSelectedColumns())
			{
				int pos = column.Position;
				if (pos == minPos)
				{
					// no se puede mover hacia arriba
					minPos++;
					continue;
				}
				IGridColumn newColumn = m_Grid.MoveUp(column);
				// The column returned by MoveUp is added to the editor selection, so LoadColumns
				// reselects the moved columns.
				m_Grid.Editor.Select(newColumn, SelectType.Add);
			}
			LoadColumns();
		}

		private void buttonDown_Click(object sender, EventArgs e)
		{
			// Mirrors buttonUp_Click from the bottom: the columns are reversed so the lowest is
			// handled first. With Count 5 and positions 2,4,5, column 5 stays (maxPos 4), column 4
			// stays (maxPos 3), and column 2 moves to 3.
			int maxPos = m_Grid.Columns.Count;
			IList<IGridColumn> columns = new List<IGridColumn>();
			foreach (IGridColumn column in GetSelectedColumns())
			{
				// inserto al principio y estan en orden ascendente, asi que los 
				// ultimos de la lista aparecen primero
				columns.Insert(0, column);
			}
			foreach (IGridColumn column in columns)
			{
				int pos = column.Position;
				if (pos == maxPos)
				{
					// no se puede mover hacia abajo
					maxPos--;
					continue;
				}
				IGridColumn newColumn = m_Grid.MoveDown(column);
				m_Grid.Editor.Select(newColumn, SelectType.Add);
			}
			LoadColumns();
		}

		private void textBoxName_TextChanged(object sender, EventArgs e)
		{
			m_bIgnoreNameChanges = true;
			m_Grid.SetControlName(textBoxName.Text);
			m_bIgnoreNameChanges = false;
		}

		private void GridColumns_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is true, so Escape reaches the form even when a child control has focus.
			if (e.KeyCode == Keys.Escape)
			{
				e.Handled = true;
				Close();
			}
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		#region Guardar/restaurar posición
		protected override void OnClosing(CancelEventArgs e)
		{
			StorePosition();
			base.OnClosing(e);
		}

		private void StorePosition()
		{
			ConfigurationHelper.SetUserSettingPosition(SECTION_NAME, this);
			// Saves the list view's settings together with the window position, and
			// RestorePosition reads both back under the same fixed section.
			ConfigurationHelper.SetUserSettingListView(SECTION_NAME, listViewColumns);
		}
		private void RestorePosition()
		{
			ConfigurationHelper.GetUserSettingPosition(SECTION_NAME, this);
			ConfigurationHelper.GetUserSettingListView(SECTION_NAME, listViewColumns);
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(GridColumns));
			this.textBoxName = new TextBox();
			this.label1 = new Label();
			this.listViewColumns = new ListView();
			Column = new ColumnHeader();
			Title = new ColumnHeader();
			this.buttonUp = new Button();
			this.buttonDown = new Button();
			this.buttonAdd = new Button();
			this.buttonDelete = new Button();
			this.buttonClose = new Button();
			this.buttonProperties = new Button();
			this.SuspendLayout();
			// 
			// textBoxName
			// 
			resources.ApplyResources(this.textBoxName, "textBoxName");
			this.textBoxName.Name = "textBoxName";
			this.textBoxName.TextChanged += new System.EventHandler(this.textBoxName_TextChanged);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// listViewColumns
			// 
			resources.ApplyResources(this.listViewColumns, "listViewColumns");
			this.listViewColumns.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Column,
            this.Title});
			this.listViewColumns.FullRowSelect = true;
			this.listViewColumns.HideSelection = false;
			this.listViewColumns.Name = "listViewColumns";
			this.listViewColumns.UseCompatibleStateImageBehavior = false;
			this.listViewColumns.View = System.Windows.Forms.View.Details;
			// 
			// Column
			// 
			resources.ApplyResources(this.Column, "Column");
			// 
			// Title
			// 
			resources.ApplyResources(this.Title, "Title");
			// 
			// buttonUp
			// 
			resources.ApplyResources(this.buttonUp, "buttonUp");
			this.buttonUp.Name = "buttonUp";
			this.buttonUp.UseVisualStyleBackColor = true;
			this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
			// 
			// buttonDown
			// 
			resources.ApplyResources(this.buttonDown, "buttonDown");
			this.buttonDown.Name = "buttonDown";
			this.buttonDown.UseVisualStyleBackColor = true;
			this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
			// 
			// buttonAdd
			// 
			resources.ApplyResources(this.buttonAdd, "buttonAdd");
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.UseVisualStyleBackColor = true;
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// buttonDelete
			// 
			resources.ApplyResources(this.buttonDelete, "buttonDelete");
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.UseVisualStyleBackColor = true;
			this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
			// 
			// buttonClose
			// 
			resources.ApplyResources(this.buttonClose, "buttonClose");
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// buttonProperties
			// 
			resources.ApplyResources(this.buttonProperties, "buttonProperties");
			this.buttonProperties.Name = "buttonProperties";
			this.buttonProperties.UseVisualStyleBackColor = true;
			this.buttonProperties.Click += new System.EventHandler(this.buttonProperties_Click);
			// 
			// GridColumns
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.buttonDown);
			this.Controls.Add(this.buttonDelete);
			this.Controls.Add(this.buttonProperties);
			this.Controls.Add(this.buttonAdd);
			this.Controls.Add(this.buttonUp);
			this.Controls.Add(this.listViewColumns);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBoxName);
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "GridColumns";
			this.ShowInTaskbar = false;
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridColumns_KeyDown);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
