using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalnora.Common.Controls.Editors.CustomListView
{
  /// <summary>
  /// A list view whose cells are edited in place. A click on a cell (a double click when
  /// DoubleClickActivation is set) raises SubItemClicked; its handler calls StartEditing with the
  /// control that edits that cell, which is laid over the cell with the cell's text. EndEditing,
  /// or the editor losing the focus, raises SubItemEndEditing and, unless the edit is cancelled,
  /// writes the editor's text into the cell. Written from its callers (279's
  /// EnumValuesEditorControl).
  /// </summary>
  public class ListViewEx : ListView
  {
    Control m_editor;
    ListViewItem m_editItem;
    int m_editSubItem = -1;

    public bool DoubleClickActivation { get; set; }

    /// <summary>A click on a column header sorts the rows by that column's text, the next click on it the other way.</summary>
    public bool UseDefaultSorting { get; set; }

    /// <summary>An edit is open: EditItem's cell EditSubItem is under the editor.</summary>
    public bool IsEditing { get { return m_editor != null; } }
    public ListViewItem EditItem { get { return m_editItem; } }
    public int EditSubItem { get { return m_editSubItem; } }

    int m_sortColumn = -1;
    bool m_sortDescending;

    protected override void OnColumnClick(ColumnClickEventArgs e)
    {
      base.OnColumnClick(e);
      if (!UseDefaultSorting)
        return;
      m_sortDescending = e.Column == m_sortColumn && !m_sortDescending;
      m_sortColumn = e.Column;
      ListViewItemSorter = new ColumnTextComparer(m_sortColumn, m_sortDescending);
    }

    class ColumnTextComparer : System.Collections.IComparer
    {
      readonly int m_column, m_sign;
      public ColumnTextComparer(int column, bool descending) { m_column = column; m_sign = descending ? -1 : 1; }
      string Text(object row)
      {
        ListViewItem item = (ListViewItem)row;
        return m_column < item.SubItems.Count ? item.SubItems[m_column].Text : string.Empty;
      }
      public int Compare(object x, object y)
      {
        return m_sign * string.Compare(Text(x), Text(y), StringComparison.CurrentCultureIgnoreCase);
      }
    }

    public event SubItemEventHandler SubItemClicked;
    public event SubItemEventHandler SubItemBeginEditing;
    public event SubItemEndEditingEventHandler SubItemEndEditing;

    protected override void OnMouseClick(MouseEventArgs e)
    {
      base.OnMouseClick(e);
      if (!DoubleClickActivation)
        OnSubItemClicked(e.Location);
    }

    protected override void OnMouseDoubleClick(MouseEventArgs e)
    {
      base.OnMouseDoubleClick(e);
      if (DoubleClickActivation)
        OnSubItemClicked(e.Location);
    }

    void OnSubItemClicked(Point location)
    {
      ListViewHitTestInfo hit = HitTest(location);
      if (hit.Item == null || hit.SubItem == null || SubItemClicked == null)
        return;
      SubItemClicked(this, new SubItemEventArgs(hit.Item, hit.Item.SubItems.IndexOf(hit.SubItem)));
    }

    /// <summary>
    /// Shows editor over the cell subItem of item, holding the cell's text. An edit still open is
    /// ended first, keeping its text.
    /// </summary>
    public void StartEditing(Control editor, ListViewItem item, int subItem)
    {
      if (editor == null || item == null || item.ListView != this || subItem < 0 || subItem >= item.SubItems.Count)
        return;
      if (m_editor != null)
        EndEditing(true);

      if (SubItemBeginEditing != null)
        SubItemBeginEditing(this, new SubItemEventArgs(item, subItem));

      item.EnsureVisible();
      Rectangle cell = item.SubItems[subItem].Bounds;
      if (subItem == 0 && Columns.Count > 0)
        cell.Width = Columns[0].Width; // the first sub-item's bounds span the whole row
      Point location = editor.Parent != null ? editor.Parent.PointToClient(PointToScreen(cell.Location)) : cell.Location;
      editor.Bounds = new Rectangle(location, cell.Size);
      editor.Text = item.SubItems[subItem].Text;
      editor.Visible = true;
      editor.BringToFront();
      editor.Focus();
      editor.Leave += Editor_Leave;

      m_editor = editor;
      m_editItem = item;
      m_editSubItem = subItem;
    }

    /// <summary>
    /// Ends the open edit: the editor is hidden and, when acceptChanges is true and the handlers of
    /// SubItemEndEditing do not cancel it, the cell takes the editor's text.
    /// </summary>
    public void EndEditing(bool acceptChanges)
    {
      if (m_editor == null)
        return;
      Control editor = m_editor;
      ListViewItem item = m_editItem;
      int subItem = m_editSubItem;
      m_editor = null;
      m_editItem = null;
      m_editSubItem = -1;
      editor.Leave -= Editor_Leave;

      SubItemEndEditingEventArgs e = new SubItemEndEditingEventArgs(item, subItem,
        acceptChanges ? editor.Text : item.SubItems[subItem].Text, !acceptChanges);
      if (SubItemEndEditing != null)
        SubItemEndEditing(this, e);
      // A handler may have removed the row.
      if (!e.Cancel && item.ListView == this)
        item.SubItems[subItem].Text = e.DisplayText;
      editor.Visible = false;
    }

    void Editor_Leave(object sender, EventArgs e)
    {
      EndEditing(true);
    }
  }
}
