// Stand-in for Infragistics.Win.IPopupItemProvider (Infragistics4.Win.dll): what gives a drop-down button the popup
// it shows, found by key.
using System.Windows.Forms;

namespace Infragistics.Win
{
    public interface IPopupItemProvider
    {
        ToolStripDropDown GetPopup(string key);
    }
}
