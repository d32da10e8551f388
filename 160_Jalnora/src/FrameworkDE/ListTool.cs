/*
 * A concrete popup menu list tool whose constructors only forward to the base class, and whose
 * Clone builds a new instance with the same key, command key and items appearance.
 */
using Infragistics.Win.UltraWinToolbars;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Common.Framework.Commands;

namespace Jalnora.FrameworkDE
{
	public class ListTool : BasePopupMenuTool
    {
        public ListTool(string key)
            : base(key)
        {
        }

        public ListTool(string key, CommandKey cmdKey)
            : base(key, cmdKey)
        {
        }

        public ListTool(string key, CommandKey cmdKey, IAppearance appearance)
            :base(key, cmdKey, appearance)
        {
        }

        /// <summary>
        /// Unlike ContextPopupMenu's Clone, this one passes the items appearance on to the copy.
        /// </summary>
        protected override BaseMenuListAppearancePopup Clone()
        {
            return new ListTool(this.Key, this.CommandKey, this.m_App.ItemsAppearance);
        }
    }
}
