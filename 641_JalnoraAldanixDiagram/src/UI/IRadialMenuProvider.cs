/*
 * Supplies the Go object a radial menu belongs to, and its items for a given view.
 */
using System.Collections.Generic;

using Northwoods.Go;
using System.Windows.Forms;

namespace Jalnora.Aldanix.Diagram.UI
{
	public interface IRadialMenuProvider
	{
		GoObject GoObject { get; }
		IEnumerable<IRadialMenuItem> GetRadialMenuItems (DiagramView view);
	}
}
