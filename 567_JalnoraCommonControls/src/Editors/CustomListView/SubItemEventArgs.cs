/*
 * Event data for editing list view sub-items. The base class carries the item and sub-item index,
 * and the end-editing variant adds display text and a cancel flag.
 */
using System;
using System.Windows.Forms;
namespace Jalnora.Common.Controls.Editors.CustomListView
{
  public class SubItemEventArgs : EventArgs
  {
    ListViewItem m_item;
    int m_subItemIndex = -1;

    public SubItemEventArgs(ListViewItem item, int subItem)
    {
      m_subItemIndex = subItem;
      m_item = item;
    }

    public int SubItem => m_subItemIndex;

    public ListViewItem Item => m_item;
  }

  public class SubItemEndEditingEventArgs : SubItemEventArgs
  {
    string m_text = string.Empty;
    /// <summary>
    /// These initial values are always replaced by the constructor arguments; the setters let
    /// handlers change the text or the cancel decision.
    /// </summary>
    bool m_cancel = true;

    public SubItemEndEditingEventArgs(ListViewItem item, int subItem, string display, bool cancel) : base(item, subItem)
    {
      m_text = display;
      m_cancel = cancel;
    }

    public string DisplayText
    {
      get { return m_text; }
      set { m_text = value; }
    }

    public bool Cancel
    {
      get { return m_cancel; }
      set { m_cancel = value; }
    }
  }
}
