// Stand-in for Infragistics.Win.UltraWinListView.ItemDoubleClickEventArgs (Infragistics4.Win.UltraWinListView.dll): the
// arguments of a list view item's double click, which 388's ServerList names in a handler of its own (its list is a
// Windows Forms ListView, so nothing raises it; no member is called).
using System;

namespace Infragistics.Win.UltraWinListView
{
    public class ItemDoubleClickEventArgs : EventArgs
    {
    }
}
