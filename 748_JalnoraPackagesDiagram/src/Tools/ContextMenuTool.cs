/*
 * Shows the shared context menu registered under the diagram package's GUID at the screen mouse
 * position when the context-menu tool fires, after hit-testing the view for the element under the
 * pointer.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Packages.Diagram.Shapes;
using Nevron.Diagram;
using Nevron.Diagram.WinForm;
using Nevron.Dom;
using Nevron.Utility;

namespace Jalnora.Packages.Diagram.Tools
{
	internal class ContextMenuTool : NContextMenuTool
    {
		protected override void ShowContextMenu()
		{
			INElement elem = this.View.LastActiveDocumentContentHit(this.Controller.MouseInfo.DevicePoint, -1, this.ContextMenuEditableFilter) as INElement;
			elem = DetermineContextMenuElement(elem);
			UIServices.Menu.ShowContextMenu(typeof(DiagramPackage).GUID, "CommonContextMenu", System.Windows.Forms.Control.MousePosition);
		}
	}
}
