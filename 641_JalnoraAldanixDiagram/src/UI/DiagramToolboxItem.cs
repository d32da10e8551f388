/*
 * Makes a toolbox entry that, when dragged, carries its designer in a data object under the format
 * name "Jalnora.Aldanix.Diagram".
 */
using System.Windows.Forms;
using System.Drawing;

using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Aldanix.Diagram.UI;

namespace Jalnora.Aldanix.Diagram.UI
{
	public class DiagramToolboxItem : ToolboxItem
	{
		private readonly IGraphicalElementDesigner m_Designer;

		public DiagramToolboxItem(string name, Icon icon, IGraphicalElementDesigner designer)
			: base(name, icon)
		{
			m_Designer = designer;
		}

		public override object DragDataObject
		{
			get
			{
				return new DataObject("Jalnora.Aldanix.Diagram", m_Designer);
			}
		}
	}
}
