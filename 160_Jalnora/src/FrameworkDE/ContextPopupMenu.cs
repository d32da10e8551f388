/*
 * A popup menu tool used as a context menu, whose only addition is a Clone that builds a new
 * instance with the same key and command key.
 */
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Controls;
using Infragistics.Win.UltraWinToolbars;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.FrameworkDE
{
	public class ContextPopupMenu : BasePopupMenuTool
    {
        public ContextPopupMenu(string key, CommandKey cmdKey)
            : base(key, cmdKey)
        {

        }

        protected override BaseMenuListAppearancePopup Clone()
        {
            return new ContextPopupMenu(this.Key, this.CommandKey);
        }
    }
}
