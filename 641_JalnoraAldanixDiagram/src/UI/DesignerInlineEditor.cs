/*
 * An inline edit control that, on its first paint after editing starts, sizes its Windows Forms
 * control and makes it visible. When the edited TextShape has a BoundsController, the control uses
 * GetMaxBounds instead of this editor's bounds. Overview views are skipped, and DoEndEdit clears
 * m_Painted so that the next edit is positioned again.
 */
using System.Windows.Forms;

using System.Drawing;
using Northwoods.Go;

namespace Jalnora.Aldanix.Diagram.UI
{
	public class DesignerInlineEditor : GoControl
	{
		#region GoControl: Overridden Methods

		bool m_Painted = false;
		public override void DoEndEdit(GoView view)
		{
			base.DoEndEdit(view);
			m_Painted = false;
		}

		public override void Paint(Graphics g, GoView view)
		{
			if (!(view is GoOverview))//no queremos pintarlos en el overview
			{
				Control ctrl = this.GetControl(view);
				if (ctrl != null)
				{
					if (!m_Painted)
					{
						RectangleF bounds = this.Bounds;
						//ajustamos el tamaño del text editor
						TextShape text = this.EditedObject as TextShape;
						if (text != null && text.BoundsController != null)
							bounds = text.BoundsController.GetMaxBounds();
						var rect = view.ConvertDocToView(bounds);
						ctrl.Bounds = rect;

						ctrl.Visible = true;
						m_Painted = true;
					}

				}
			}
		}
		#endregion
	}
	
}
