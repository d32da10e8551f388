/*
 * Implements IShowHandler explicitly and hands every request to the shared FeedbackDialogManager,
 * returning its DialogResult.
 */
using System.Windows.Forms;
using Jalnora.Common.Controls.Basic;
using Jalnora.Core.UI.Managers;

namespace Jalnora.Core.UI.Controls
{
    public class StandardMessageBoxShowHandler : IShowHandler
    {
        DialogResult IShowHandler.Show(ShowHandler showHandler)
        {
            return FeedbackDialogManager.Instance.ShowHandler(showHandler);
        }
    }
}
