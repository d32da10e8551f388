/*
 * Sizes a wrapped ComboBox to fit its text: the measured text width plus one scroll-bar arrow, at
 * the combo's current height.
 */
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Common.Helpers.Strings;

namespace Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls
{
	public class ComboWrapper : ControlWrapper
	{
		public ComboWrapper()
			: base(new ComboBox())
		{
		}

		public override Size GetPreferredSize(Size proposedSize)
		{
			Size size = FontMetrics.MeasureString(Font, Text);
			size.Width += SystemInformation.VerticalScrollBarArrowHeight;
			size.Height = m_Control.Height;
			return size;
		}
	}
}
