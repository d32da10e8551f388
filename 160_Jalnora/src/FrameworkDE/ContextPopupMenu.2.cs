/*
 * Popup menu tool whose Clone override returns a new ContextPopupMenu, so copies keep this type.
 */
using Jalnora.Architecture.BL.Framework;
using Jalnora.Architecture.UI.Framework.Controls;

namespace Jalnora.FrameworkDE
{
	public class ContextPopupMenu : BasePopupMenuTool
	{
		protected override BaseMenuListAppearancePopup Clone()
		{
			return new ContextPopupMenu();
		}
	}
}
