/*
 * A "Tabular" grid table whose own TabularLayoutEngine places children with spans. Painting adds a
 * border and dashed lines at the row and column boundaries from the engine's last layout.
 */
using Jalnora.Common.Properties;
using Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls;
using Jalnora.Patterns.WorkWithDevices.Resources;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.Layout;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class TabularTable : Table
	{
        private TabularLayoutEngine m_LayoutEngine = new TabularLayoutEngine();


        protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

			using (Pen p = new Pen(GetForeColor(this)))
			{
				e.Graphics.DrawRectangle(p, new Rectangle(0, 0, Width - 1, Height - 1));

				// Only the grid lines are dashed; the border above is drawn solid before the style
				// changes.
				p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

				//Draw Rows
				foreach (int y in m_LayoutEngine.GetRows())
				{
					e.Graphics.DrawLine(p, 0, y, Width, y);
				}

				// Column boundaries are running widths from the left edge. Before the first layout
				// both enumerations are empty, so only the border is drawn.
				foreach (int x in m_LayoutEngine.GetColumns(0))
				{
					e.Graphics.DrawLine(p, x, 0, x, Height);
				}
			}
		}

        public override LayoutEngine LayoutEngine
        {
            get { return m_LayoutEngine; }
        }

        public override void SetCellSpan(Control control, int colSpan, int rowSpan)
        {
            m_LayoutEngine.SetCellSpan(control, colSpan, rowSpan);
            // The span is recorded before PerformLayout so the layout pass it triggers sizes the
            // control across its new cells.
            PerformLayout(control, "Span");
        }

        public override string TableType
        {
            get { return "Tabular"; }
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
