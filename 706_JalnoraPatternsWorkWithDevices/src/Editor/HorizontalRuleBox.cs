/*
 * Placeholder control for a horizontal rule in the layout editor: it paints a black line across
 * its vertical middle and keeps the loaded pattern element in Tag.
 */
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.UI.Resources;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	[System.ComponentModel.Designer(typeof(TableChildControlDesigner))]
	public class HorizontalRuleBox : UserControl, ILayoutControl, ILayoutCustomProperties
	{
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// Integer division, so a control 21 px tall draws the line at y = 10.
			int center = this.Height / 2;
			e.Graphics.DrawLine(Pens.Black, 0, center, this.Width, center);
		}

		public string CellChildName { get { return "horizontalrule"; } }
		public string CustomAttributeFromValue { get { return null; } }

		public void Initialize(PatternInstanceElement elem)
		{
		}

		public void LoadItem(PatternInstanceElement item)
		{
			this.Tag = item;
		}

		public bool OnControlAdding(KBObject obj)
		{
			return true;
		}

		public void OnParentBackColorChanged(Color color)
		{
		}

		public object Properties
		{
			get
			{
				return new ControlProperties(Strings.HorizontalRule, this);
			}
		}
	}
}
