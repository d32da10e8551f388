/*
 * Connects a GraphicalElement model to its GoObject, covering highlighting, bounds, full or
 * change-driven updates from the model, and projecting a point onto the contour.
 */
using Jalnora.Common.Properties;
using Northwoods.Go;
using System.Drawing;
using System.Windows.Forms;

namespace Jalnora.Aldanix.Diagram.UI
{
	public interface IGraphicalElementDesigner
	{
		GraphicalElement Element { get; set; }
		bool Highlight { get; set; }
		RectangleF DesignerBounds { get; set; }
        GoObject DesignerObject { get; }
		void InitializeFromModel();
		void UpdateFromModel(GraphicalElementPropertyValueChangedEventArgs args);
		PointF GetProjectedPointInContour(PointF point);
	}
}
