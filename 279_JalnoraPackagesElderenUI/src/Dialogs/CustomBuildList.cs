/*
 * Shows the saved command sets in one grid and keeps a list held in the grid's Tag
 * (GridData.Commands) in step with the rows. Construction builds the grid and adds one row per
 * loaded set, and the order column shows each set's 1-based position in that list. Editing the
 * name cell of a row with no set in its Tag, such as the grid's empty new row, creates a set;
 * editing the order cell moves the set within the list and renumbers the rows. The "..." button
 * hands a set to the parent's detail view, ReloadSet refreshes its row afterwards, and Flush saves
 * the list.
 */
using System.Collections.Generic;
using System;
using System.Windows.Forms;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Packages.Elderen.UI.Resources;

namespace Jalnora.Packages.Elderen.UI.Dialogs
{
	internal class CustomBuildList : Control
	{
		/// <summary>
		/// Editor that receives SetDirty calls after each change and opens the detail view for a
		/// set.
		/// </summary>
		readonly CustomBuildEditor m_Parent;
		DataGridView m_Grid;

		public CustomBuildList(CustomBuildEditor parent)
		{
			m_Parent = parent;
			InitializeComponents();
		}

		private void InitializeComponents()
		{
			// Sets typed into the new row get BuildAll as their scope.
			m_Grid = AddGrid(this, Strings.Commands, BuildCommandFilter.Scope.BuildAll);

			foreach (var set in BuildCommandFilter.LoadCommandSets())
				AddRow(set, m_Grid);
		}

		/// <summary>
		/// The set is added to the list before the row, so list.Count is the new set's 1-based
		/// order; with two sets loaded, the third row shows 3.
		/// </summary>
		private void AddRow(BuildCommandFilter.CommandSet set, DataGridView grid)
		{
			var list = ((GridData)grid.Tag).Commands;
			list.Add(set);
			int newRow = grid.Rows.Add(set.Name, CustomBuildSettings.GetScopeDescription(set.Scope), list.Count, GetEnableDescription(set));
			grid.Rows[newRow].Tag = set;
		}

		/// <summary>
		/// Counts the entries in NotDefaultEnable. If there are none, the text depends only on
		/// DefaultEnable, giving None or All. Otherwise the count is formatted: DefaultEnable true
		/// with 2 entries gives the all-except text for 2, and false gives the steps text for 2.
		/// </summary>
		private string GetEnableDescription(BuildCommandFilter.CommandSet set)
		{
			if (set.NotDefaultEnable == null || set.NotDefaultEnable.Count == 0)
			{
				if (!set.DefaultEnable)
					return Strings.None;
				return Strings.All;
			}
			else
			{
				if (set.DefaultEnable)
					return Strings.FormatAllExceptSteps(set.NotDefaultEnable.Count);
				else
					return Strings.FormatSteps(set.NotDefaultEnable.Count);
			}
		}

		internal void Flush()
		{
			// Saves the sets in list order, which is the order that edits in the order column
			// arranged.
			BuildCommandFilter.SaveCommandSet(((GridData)m_Grid.Tag).Commands);
		}

		/// <summary>
		/// Refreshes only the scope and enabled-command cells. Name and order are left as they are.
		/// </summary>
		internal void ReloadSet(BuildCommandFilter.CommandSet set)
		{
			ReloadRow(set, m_Grid);
		}

		private void ReloadRow(BuildCommandFilter.CommandSet set, DataGridView grid)
		{
			int scopeIndex = grid.Columns["scope"].Index;
			int countIndex = grid.Columns["count"].Index;

			foreach (DataGridViewRow row in grid.Rows)
			{
				BuildCommandFilter.CommandSet setInRow = row.Tag as BuildCommandFilter.CommandSet;
				// Rows are matched by reference, not by name.
				if (setInRow != null && setInRow == set)
				{
					row.Cells[scopeIndex].Value = CustomBuildSettings.GetScopeDescription(set.Scope);
					// The "count" column holds the enable description text, not a number.
					row.Cells[countIndex].Value = GetEnableDescription(set);
					return;
				}
			}
		}

		/// <summary>
		/// Rewrites every tagged row's order cell from the set's current index in the list, plus
		/// one.
		/// </summary>
		private void ReloadOrder(DataGridView grid)
		{
			List<BuildCommandFilter.CommandSet> list = ((GridData)grid.Tag).Commands;

			int orderIndex = grid.Columns["order"].Index;

			foreach (DataGridViewRow row in grid.Rows)
			{
				BuildCommandFilter.CommandSet set = row.Tag as BuildCommandFilter.CommandSet;
				if (set != null)
				{
					row.Cells[orderIndex].Value = (list.IndexOf(set) + 1);
				}
			}

			// Re-sorting is posted with BeginInvoke so it runs after the current grid event has
			// returned, not inside it. It only happens when the grid is already sorted by the
			// order column.
			BeginInvoke(new MethodInvoker(() =>
			{
				if (grid.SortedColumn != null && grid.SortedColumn.Index == orderIndex)
				{
					if (grid.SortOrder != SortOrder.None)
						grid.Sort(grid.SortedColumn, grid.SortOrder == SortOrder.Ascending

						? System.ComponentModel.ListSortDirection.Ascending : System.ComponentModel.ListSortDirection.Descending);
				}
			}));
		}

		/// <summary>
		/// Removes the set from the list first, then deletes its row and renumbers the remaining
		/// rows.
		/// </summary>
		private void RemoveRow(BuildCommandFilter.CommandSet set, DataGridView grid)
		{
			((GridData)grid.Tag).Commands.Remove(set);
			foreach (DataGridViewRow row in grid.Rows)
			{
				BuildCommandFilter.CommandSet setInRow = row.Tag as BuildCommandFilter.CommandSet;
				if (setInRow != null && setInRow == set)
				{
					grid.Rows.Remove(row);
					ReloadOrder(grid);
					return;
				}
			}
		}

		/// <summary>
		/// Builds the grid inside a titled GroupBox docked into panel. Its Tag carries the GridData
		/// with the list and the default scope for new sets.
		/// </summary>
		private DataGridView AddGrid(Control panel, string title, BuildCommandFilter.Scope defaultScope)
		{
			var grid = new DataGridView()
			{
				AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
				AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells,
				SelectionMode = DataGridViewSelectionMode.FullRowSelect,
				ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize,
				RowHeadersVisible = false,
				Dock = DockStyle.Fill,
				Tag = new GridData { DefaultScope = defaultScope },
			};

			grid.Columns.Add("name", Strings.CommandSetNameColumn);
			grid.Columns.Add("scope", Strings.ScopeColumn);
			grid.Columns.Add("order", Strings.OrderColumn);
			grid.Columns.Add("count", Strings.EnabledCommandsColumn);
			grid.Columns.Add(new DataGridViewButtonColumn
			{
				Name = "more",
				HeaderText = "",
				Text = "...",
				UseColumnTextForButtonValue = true,
				AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells,
			});

			// Scope and enabled commands are only changed through the detail view, so these
			// columns are read-only.
			grid.Columns["scope"].ReadOnly = true;

			// Typing int makes edited order values arrive as int, which the cast in
			// Grid_CellEndEdit relies on.
			grid.Columns["order"].ValueType = typeof(int);
			grid.Columns["order"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

			grid.Columns["count"].ReadOnly = true;

			// The handlers capture the grid so the shared methods know which grid raised the
			// event.
			grid.CellClick += delegate(object sender, DataGridViewCellEventArgs e)
			{
				Grid_CellClick(e, grid);
			};

			grid.CellEndEdit += delegate(object sender, DataGridViewCellEventArgs e)
			{
				Grid_CellEndEdit(e, grid);
			};

			GroupBox box = new GroupBox
			{
				Text = title,
				Dock = DockStyle.Fill,
			};
			box.Controls.Add(grid);

			panel.Controls.Add(box);

			return grid;
		}


		private void Grid_CellEndEdit(DataGridViewCellEventArgs e, DataGridView grid)
		{
			Object newValue = grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

			int nameIndex = grid.Columns["name"].Index;
			int scopeIndex = grid.Columns["scope"].Index;
			int orderIndex = grid.Columns["order"].Index;
			int countIndex = grid.Columns["count"].Index;

			DataGridViewRow row = grid.Rows[e.RowIndex];

			if (e.ColumnIndex == nameIndex)
			{
				string name = (string)newValue;

				BuildCommandFilter.CommandSet set = row.Tag as BuildCommandFilter.CommandSet;

				if (set != null)
				{
					// An emptied name on an existing set puts the old name back instead of saving
					// it.
					if (string.IsNullOrEmpty(name))
					{
						row.Cells[nameIndex].Value = set.Name;
					}
					else
					{
						set.Name = name;
						m_Parent.SetDirty();
					}
				}
				else
				{
					// An empty name on a row without a set creates nothing.
					if (!string.IsNullOrEmpty(name))
					{
						set = new BuildCommandFilter.CommandSet { Name = name, Scope = ((GridData)grid.Tag).DefaultScope };

						List<BuildCommandFilter.CommandSet> list = ((GridData)grid.Tag).Commands;
						list.Add(set);
						row.Tag = set;

						row.Cells[scopeIndex].Value = CustomBuildSettings.GetScopeDescription(set.Scope);
						// The new set was appended, so its order is the list length.
						row.Cells[orderIndex].Value = list.Count;
						row.Cells[countIndex].Value = GetEnableDescription(set);

						m_Parent.SetDirty();
					}
				}
			}
			else if (e.ColumnIndex == orderIndex)
			{
				BuildCommandFilter.CommandSet set = row.Tag as BuildCommandFilter.CommandSet;

				if (set != null)
				{
					// Converts the 1-based value shown in the column to a 0-based list index.
					int iNewOrder = (int)newValue - 1;

					List<BuildCommandFilter.CommandSet> list = ((GridData)grid.Tag).Commands;

					int iOldOrder = list.IndexOf(set);

					if (iNewOrder != iOldOrder)
					{
						if (iNewOrder > iOldOrder)
							--iNewOrder;

						list.Remove(set);

						// Out-of-range values are clamped. For example, typing 0 yields index -1
						// and moves the set to the front, and typing 99 in a four-set list appends
						// it at the end.
						if (iNewOrder < 0)
							list.Insert(0, set);
						else if (iNewOrder >= list.Count)
							list.Add(set);
						else
							list.Insert(iNewOrder, set);

						ReloadOrder(grid);
						m_Parent.SetDirty();
					}
				}
				else
				{
					// A row with no set has nothing to reorder, so its name cell is cleared.
					row.Cells[nameIndex].Value = null;
				}
			}
		}

		private void Grid_CellClick(DataGridViewCellEventArgs e, DataGridView grid)
		{
			// A negative row index means the header was clicked.
			if (e.RowIndex < 0)
				return;

			if (e.ColumnIndex != grid.Columns["more"].Index)
				return;

			BuildCommandFilter.CommandSet set = grid.Rows[e.RowIndex].Tag as BuildCommandFilter.CommandSet;

			// Clicking "..." on a row without a set starts editing its name cell, so the set gets
			// created through Grid_CellEndEdit.
			if (set == null)
			{
				grid.CurrentCell = grid.Rows[e.RowIndex].Cells[0];
				grid.BeginEdit(true);
				return;
			}

			m_Parent.ShowDetail(set);
		}

		public class GridData
		{
			public BuildCommandFilter.Scope DefaultScope;
			public List<BuildCommandFilter.CommandSet> Commands = new List<BuildCommandFilter.CommandSet>();
		}

		
	}
}
