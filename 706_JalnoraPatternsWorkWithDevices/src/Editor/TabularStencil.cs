/*
 * A "Stencil" grid table that lays out its children with its own TabularLayoutEngine, draws a
 * one-pixel border, and passes focus to the nearest enclosing stencil.
 */
using Jalnora.Common.Properties;
using Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls;
using Jalnora.Patterns.WorkWithDevices.Resources;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.Layout;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class TabularStencil : Table
	{
        public int what = 32;

		private TabularLayoutEngine m_LayoutEngine = new TabularLayoutEngine();

		public TabularStencil()
		{
			GotFocus += new EventHandler(passToParent_GotFocus);
			Move += new EventHandler(passToParent_GotFocus);
		}

		/// <summary>
		/// Runs on both focus and move. The walk starts at the parent, so the nearest stencil
		/// ancestor gets focus, and a stencil with no stencil ancestor does nothing.
		/// </summary>
		private void passToParent_GotFocus(object sender, EventArgs e)
		{
			for (Control f = Parent; f != null; f = f.Parent)
			{
				if (f is TabularStencil)
				{
					f.Focus();
					return;
				}
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

			using (Pen p = new Pen(GetForeColor(this)))
			{
				// Width - 1 and Height - 1 keep the right and bottom edges of the border inside
				// the client area.
				e.Graphics.DrawRectangle(p, new Rectangle(0, 0, Width - 1, Height - 1));
			}
		}

		public override LayoutEngine LayoutEngine
		{
			get { return m_LayoutEngine; }
		}

		public override void SetCellSpan(Control control, int colSpan, int rowSpan)
		{
			m_LayoutEngine.SetCellSpan(control, colSpan, rowSpan);
			// The span is stored in the engine first, so the layout pass requested for the "Span"
			// property already sees it.
			PerformLayout(control, "Span");
		}

		public override string TableType
		{
			get { return "Stencil"; }
		}

		public override object Properties
		{
			get
			{
				return new ControlProperties(Strings.TableType, this);
			}
		}
	}
}
