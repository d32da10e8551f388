/*
 * Handler signatures for sub-item events; the end-editing handler receives
 * SubItemEndEditingEventArgs.
 */
using Jalnora.Common.Controls.Editors.CustomListView;
namespace ListViewEx
{
    public delegate void SubItemEndEditingEventHandler(object sender, SubItemEndEditingEventArgs e);

    public delegate void SubItemEventHandler(object sender, SubItemEventArgs e);
}
