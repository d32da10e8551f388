using System.Windows.Forms;

namespace SelveVia
{
    /// <summary>
    /// The list of additional files of SyriZoMobileGUI (written from it: it uses the list view's own
    /// columns, items and selection).
    /// </summary>
    public class EditListView : ListView
    {
    }
}
