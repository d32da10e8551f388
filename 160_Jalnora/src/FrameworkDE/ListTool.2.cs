using Infragistics.Win.UltraWinToolbars;

namespace Jalnora.FrameworkDE
{
	/// <summary>
	/// A simple tool which manages its sub-tools on its own (<see cref="ToolBase.Tools"/>).  This control simply supports adding items via
	/// CommandKeys and shortcuts keys, etc.
	/// </summary>
	public class ListTool : BasePopupMenuTool
	{
		/// <summary>
		/// Cloning yields a fresh empty ListTool; sub-tools are not carried over here.
		/// </summary>
		protected override BaseMenuListAppearancePopup Clone()
		{
			return new ListTool();
		}
	}
}
