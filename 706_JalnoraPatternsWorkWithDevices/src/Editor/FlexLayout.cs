/*
 * Canvas variant used for flex tables. It lays out its children with its own FlexLayoutEngine
 * instance and reports the table type "Flex".
 */
using Jalnora.Patterns.WorkWithDevices.Resources;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Layout;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class FlexLayout : Canvas
	{
		LayoutEngine m_LayoutEngine = new FlexLayoutEngine();

		public override Size GetPreferredSize(Size proposedSize)
		{
			Size size = base.GetPreferredSize(proposedSize);
			// Any positive minimum dimension replaces the computed one outright, even when
			// smaller: a minimum of 200x0 over a base of 350x80 yields 200x80.
			if (MinimumSize.Width > 0)
			{
				size.Width = MinimumSize.Width;
			}
			if (MinimumSize.Height > 0)
			{
				size.Height = MinimumSize.Height;
			}
			return size;
		}

		public override LayoutEngine LayoutEngine
		{
			get { return m_LayoutEngine; }
		}

		public override string TableType
		{
			get { return "Flex"; }
		}

		public override object Properties
		{
			get { return new ControlProperties(Strings.FlexType, this); }
		}
	}
}
