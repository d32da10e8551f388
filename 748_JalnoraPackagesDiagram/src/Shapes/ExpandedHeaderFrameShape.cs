/*
 * Empty composite shape used as the top-rounded outline behind an expanded header; construction
 * removes its labels and turns off in-place text editing.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using Nevron.GraphicsCore;
using Nevron.Diagram;
using Nevron.Diagram.WinForm;
using Nevron.Dom;
using Nevron.Utility;

namespace Jalnora.Packages.Diagram.Shapes
{
    // defines the frame of the header when expanded
    public class ExpandedHeaderFrameShape : NCompositeShape
    {
        public ExpandedHeaderFrameShape()
            : base()
        {
            ShapeUtils.RemoveLabels(this);
            ShapeUtils.DisableInPlaceEdit(this);
        }
    }
}
