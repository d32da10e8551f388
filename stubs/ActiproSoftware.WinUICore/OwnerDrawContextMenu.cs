// Stand-in for ActiproSoftware.WinUICore.OwnerDrawContextMenu (Actipro WinUICore): a context menu of OwnerDrawMenuItems;
// Windows Forms' ContextMenu shows it.
using System.Windows.Forms;

namespace ActiproSoftware.WinUICore
{
    public class OwnerDrawContextMenu : ContextMenu
    {
    }
}
