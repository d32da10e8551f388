/*
 * Lets the user show or hide the columns of a grid's first band through a toolbar manager's
 * toolbar-list popup. Each column that may be chosen becomes a toolbar keyed by the column key,
 * and its Visible flag mirrors the column's visibility. The constructor opens the popup at the
 * cursor, and the form closes when it loses focus or when any toolbar is toggled. On closing, the
 * toolbar states are copied back to the columns' Hidden flags. The designer makes the form a
 * borderless, fully transparent 10x10 host.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace Jalnora.Packages.TeamDevClient.UI.Dialogs
{
	public partial class ColumnChooser : Form
	{
		private readonly UltraGrid m_Grid;
		
		/// <summary>
		/// Initializes a new instance of the <see cref = "ColumnChooser"/> class.
		/// </summary>
		/// <param name = "grid">Associate grid.</param>
		public ColumnChooser(UltraGrid grid)
		{
			InitializeComponent();
			m_Grid = grid;

            // Only band 0 is read, and columns are ordered by header VisiblePosition so the popup
            // lists them in on-screen order.
            foreach (UltraGridColumn column in grid.DisplayLayout.Bands[0].Columns.All.OrderBy(column => ((UltraGridColumn) column).Header.VisiblePosition))
            {
                // Excluded columns get no toolbar, so they never appear in the popup and closing
                // never changes them.
                if (column.ExcludeFromColumnChooser != ExcludeFromColumnChooser.True)
                {
                    // The toolbar key must equal the column key because FormClosing looks the
                    // column up by bar.Key.
                    UltraToolbar bar = new UltraToolbar(column.Key);
                    bar.AccessibleName = column.Header.Caption;
                    bar.Text = string.IsNullOrEmpty(column.ColumnChooserCaption) ? column.Header.Caption : column.ColumnChooserCaption;
                    // The popup entry starts checked when the column is currently shown.
                    bar.Visible = column.IsVisibleInLayout;
                    this.toolbarMenu.Toolbars.Add(bar);
                }
            }

			this.toolbarMenu.RuntimeCustomizationOptions = RuntimeCustomizationOptions.None;
			this.toolbarMenu.ShowToolbarListPopup(Cursor.Position);
			this.LostFocus += this.CloseChooser;
			// Toggling any entry closes the chooser, so each opening applies at most one change.
			this.toolbarMenu.ToolbarModified += this.CloseChooser;
		}
		
		/// <summary>
		/// Close the Widow
		/// </summary>
		/// <param name = "sender">Widow</param>
		/// <param name = "args">Args form close</param>
		void CloseChooser(object sender, EventArgs args)
		{
			this.Close();
		}
		
		void ColumnChooser_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
            // When every toolbar is unchecked nothing is written back, so unchecking the last
            // visible column leaves the grid unchanged.
            if (this.toolbarMenu.Toolbars.Any(bar => bar.Visible))
            {
                foreach (UltraToolbar bar in this.toolbarMenu.Toolbars)
                {
                    // Hidden is set only where the toolbar and the column disagree, so columns
                    // already in the right state are left alone.
                    if (!bar.Visible && this.m_Grid.DisplayLayout.Bands[0].Columns[bar.Key].IsVisibleInLayout)
                    {
                        this.m_Grid.DisplayLayout.Bands[0].Columns[bar.Key].Hidden = true;
                        continue;
                    }
                    if (bar.Visible && !this.m_Grid.DisplayLayout.Bands[0].Columns[bar.Key].IsVisibleInLayout)
                    {
                        this.m_Grid.DisplayLayout.Bands[0].Columns[bar.Key].Hidden = false;
                        continue;
                    }
                }
            }
        }
	}
}
