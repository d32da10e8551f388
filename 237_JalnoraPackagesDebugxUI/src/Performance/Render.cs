/*
 * Draws the editor's line-number margin with the base renderer, then adds light gray vertical
 * separators between its columns, reading the parent tool window's show flags on every paint.
 */
using System.Drawing;
using ActiproSoftware.SyntaxEditor;

namespace Jalnora.Packages.Debugx.UI.Performance
{
    public class Render : VisualStudio2005SyntaxEditorRenderer
    {
        private PerformanceResultToolwindow m_parent;

        internal Render(PerformanceResultToolwindow parent)
        {
            m_parent = parent;
        }

        public override void DrawLineNumberMarginBackground(System.Windows.Forms.PaintEventArgs e, System.Drawing.Rectangle bounds, ActiproSoftware.SyntaxEditor.EditorView view)
        {
            using (Pen dis = new Pen(Color.LightGray))
            {
                base.DrawLineNumberMarginBackground(e, bounds, view);
                if (m_parent.m_showTimes)
                {
                    if (m_parent.m_showHits || m_parent.m_showPercents)
                    {
                        // With times shown, the first separator sits 90 pixels in, and is drawn
                        // only when a hits or percent column follows it.
                        e.Graphics.DrawLine(dis, new Point(bounds.X + 90, bounds.Y), new Point(bounds.X + 90, bounds.Bottom));
                        if (m_parent.m_showHits && m_parent.m_showPercents)
                        {
                            e.Graphics.DrawLine(dis, new Point(bounds.X + 90 + 33, bounds.Y), new Point(bounds.X + 90 + 33, bounds.Bottom));
                        }
                    }
                }
                else
                {
                    // Without times, the columns start at the margin edge, so a single separator
                    // at 33 pixels is needed only when both remain.
                    if (m_parent.m_showHits && m_parent.m_showPercents)
                    {
                        e.Graphics.DrawLine(dis, new Point(bounds.X + 33, bounds.Y), new Point(bounds.X + 33, bounds.Bottom));
                    }
                }
            }
        }
    }
}
