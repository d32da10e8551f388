/*
 * Windows Forms designer for a line control that returns the base selection rules unchanged.
 */
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;

namespace Jalnora.Common.Controls.Basic
{
	public class LineControlDesigner : ControlDesigner
	{
		// Métodos
		public LineControlDesigner()
		{
			
		}
		public override SelectionRules SelectionRules
		{
			get
			{
				return base.SelectionRules;
			}
		}
	}
}
