/*
 * A Go port that is also a graphical designer, with a settable relative position.
 */
using System.Drawing;
using Northwoods.Go;

namespace Jalnora.Aldanix.Diagram.UI
{
    public interface IDiagramPortDesigner : IGoPort, IGraphicalElementDesigner
    {
        PointF RelativePosition { get; set; }
    }
}
