/*
 * Shows an attribute reference in an action bar as a white, gray-bordered box holding the
 * attribute's label text. LoadItem reads the element's "attribute" property, keeps the label text
 * in m_AttributeName, then repaints and resizes. Font changes also resize, through CalcWidth. The
 * static MIN_TEXT_WIDTH and MARGIN sizes are shared with the text block and user-control action
 * bar items, so all three follow the same width rule.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Patterns.WorkWithDevices.Resources;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class ActionBarAttributeControl : UserControl, ILayoutControl, ILayoutCustomProperties
	{
		private string m_AttributeName;
		private System.ComponentModel.IContainer components = null;

		public ActionBarAttributeControl()
		{
			InitializeComponent();
			this.FontChanged += new EventHandler(ActionBarAttributeControl_FontChanged);
		}


		private void CalcWidth()
		{
			// Width is the larger of the measured text and MIN_TEXT_WIDTH, plus MARGIN. With those
			// at 50 and 10, a name 30 wide gives 60 and one 80 wide gives 90. A null name counts
			// as zero width.
			this.Width = Math.Max((m_AttributeName == null) ? 0 : FontMetrics.MeasureString(Font, m_AttributeName).Width, MIN_TEXT_WIDTH) + MARGIN;
		}
		void ActionBarAttributeControl_FontChanged(object sender, EventArgs e)
		{
			CalcWidth();
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			// The clip area is filled with the parent's colour first, so the strip left above and
			// below the box blends into the parent.
			using (SolidBrush br = new SolidBrush(this.Parent.BackColor))
			{
				e.Graphics.FillRectangle(br, e.ClipRectangle);
			}
			// The box starts one pixel down and stops short of the bottom. Width and height minus
			// one keep the gray border inside the control's bounds.
			Rectangle edit = new Rectangle(0, 1, Width - 1, Height - 3);
			e.Graphics.FillRectangle(Brushes.White, edit);
			e.Graphics.DrawRectangle(Pens.Gray, edit);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (!string.IsNullOrEmpty(m_AttributeName))
				e.Graphics.DrawString(m_AttributeName, Font, Brushes.Black, 3, 3);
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

 

		internal static int MIN_TEXT_WIDTH
		{
			get { return ScreenDPI.ScaleWidth(50); }
		}
		internal static int MARGIN
		{
			get { return ScreenDPI.ScaleWidth(10); }
		}

		public void LoadItem(PatternInstanceElement elem)
		{
			Tag = elem;
			AttributeVariableReference att = elem.Attributes.GetPropertyValue<AttributeVariableReference>("attribute");
			// If the reference or its referenced object is missing, the name is empty, so OnPaint
			// draws nothing and the box keeps its minimum width.
			if ((att != null) && (att.TypedObject != null))
			{
				m_AttributeName = Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls.AttributeControl.GetControlText(ControlType.Label, elem, att.TypedObject);
			}
			else
			{
				m_AttributeName = string.Empty;
			}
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
				return new ControlProperties(Strings.EnumType, this);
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
			components = new System.ComponentModel.Container();
			this.Height = 23;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
		}
	}
}
