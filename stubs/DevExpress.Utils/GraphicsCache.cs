// Stand-in for DevExpress.Utils.Drawing.GraphicsCache (DevExpress.Utils.dll): the drawing
// surface handed to custom-draw events, over a System.Drawing Graphics.
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache
    {
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }

        public Graphics Graphics { get; private set; }

        public void FillRectangle(Brush brush, Rectangle rect)
        {
            Graphics.FillRectangle(brush, rect);
        }
    }
}
