/*
 * Shows an action bar text block. LoadItem takes the element's "caption" property as the text,
 * then repaints and resizes. Width follows the same rule as the attribute control, using its
 * MIN_TEXT_WIDTH and MARGIN, and is recalculated on font changes. Unlike the attribute control,
 * this control does not override background painting. Its text colour is chosen from the parent's
 * back colour.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class ActionBarTextblockControl : UserControl, ILayoutControl, ILayoutCustomProperties
	{
		private string m_Text;
		private IContainer components = null;
		public ActionBarTextblockControl()
		{
			InitializeComponent();
			this.FontChanged += new EventHandler(ActionBarTextblockControl_FontChanged);
		}
		private void CalcWidth()
		{
			this.Width = Math.Max((m_Text == null) ? 0 : FontMetrics.MeasureString(Font, m_Text).Width, ActionBarAttributeControl.MIN_TEXT_WIDTH) + ActionBarAttributeControl.MARGIN;
		}
		void ActionBarTextblockControl_FontChanged(object sender, EventArgs e)
		{
			CalcWidth();
		}
		public static Brush GetBrush(Control parent)
		{
			// A parent brighter than 0.7 gets black text; darker parents and a missing parent get
			// white. A white background (brightness 1.0) gives black, and navy (about 0.25) gives
			// white.
			if (parent != null && parent.BackColor.GetBrightness() > 0.7)
				return Brushes.Black;
			return Brushes.White;
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			if (!string.IsNullOrEmpty(m_Text))
				e.Graphics.DrawString(m_Text, this.Font, GetBrush(Parent), 3f, 3f);
		}

		#region ILayoutControl Members

		public string CellChildName
		{
			get { return null; }
		}

		public string CustomAttributeFromValue
		{
			get { return null; }
		}

		public void Initialize(PatternInstanceElement elem)
		{
		
		}

		public void LoadItem(PatternInstanceElement elem)
		{
			Tag = elem;
			m_Text = elem.Attributes.GetPropertyValue<string>("caption");
			Invalidate();
			CalcWidth();
		}

		public bool OnControlAdding(KBObject obj)
		{
			return true;
		}

		public void OnParentBackColorChanged(Color color)
		{

		}

		#endregion

		#region ILayoutCustomProperties Members

		public object Properties
		{
			get
			{
				// Passes a null type, unlike the other action bar items, which pass a type string.
				return new ControlProperties(null, this);
			}
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			this.Height = 23;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
		}
	}
}
