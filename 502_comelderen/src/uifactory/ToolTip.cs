/*
 * Tooltip type whose constructors, setVisible and paint do no work; getPreferredSize always
 * reports an empty size.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace com.elderen.uifactory
{
	/// <summary>
	/// Summary description for ToolTip.
	/// </summary>
	public class ToolTip
	{
		public ToolTip(Control comp)
		{
		}
		public ToolTip(Control comp, String text)
		{
		}
		public void setVisible(bool b)
		{
		}
		public void paint(Graphics g)
		{
		}
		public Size getPreferredSize()
		{
			return Size.Empty;
		}
	}
}
