/*
 * A dockable control pane subclass that adds nothing beyond a parameterless constructor.
 */
using Jalnora.Architecture.UI.Framework.Controls;
using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Jalnora.FrameworkDE
{
	public class ToolWindow : DockableControlPane
	{
		public ToolWindow()
		{
		}
	}
}
