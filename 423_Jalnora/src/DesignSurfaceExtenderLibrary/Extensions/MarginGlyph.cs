using System;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;
using System.Drawing;

namespace DesignSurfaceExtenderLibrary.Extensions
{
	// We will be implementing the margin indicator using a glyph
	// alongside the design surface extension.
	internal class MarginGlyph : BoundsGlyph 
	{
		// Constructor
		internal MarginGlyph(Control c, BehaviorService behaviorService, IComponentChangeService changeService, ISelectionService selectionService, IReferenceService referenceService, IServiceProvider serviceProvider, Adorner adorner) : base(c, behaviorService, changeService, selectionService, referenceService, serviceProvider, new MarginBehavior(serviceProvider), adorner) 
		{
			propertyName = "Margin";
		}

		// This is where we compute the geometry of the object we are to draw.
		protected override void ComputeGeometry() 
		{
			Control relatedControl = RelatedControl;
			Rectangle rect = behaviorService.ControlRectInAdornerWindow(relatedControl);

			// Half the hit test width on each side centres every strip on the outline.
			int offset = hitTestWidth / 2;

			// Compute the boundary of the control including its margin
			int x = rect.Left - relatedControl.Margin.Left;
			// The outline is the control rectangle grown by its margin on every side.
			int y = rect.Top - relatedControl.Margin.Top;
			int width = rect.Width + relatedControl.Margin.Left + relatedControl.Margin.Right;
			int height = rect.Height + relatedControl.Margin.Top + relatedControl.Margin.Bottom;

			// Store the four rectangles that surround the region we are representing
			// as the margin.
			boundsLeftRect = new Rectangle(x - offset, y + offset, hitTestWidth, height - hitTestWidth);
			// Example: x 90, y 40, width 120, height 60 and hitTestWidth 4 give offset 2. The left
			// strip is then (88, 42, 4, 56) and the top strip is (92, 38, 116, 4). Each strip is
			// shortened by hitTestWidth, so no two strips overlap at the corners.
			boundsTopRect = new Rectangle(x + offset, y - offset, width - hitTestWidth, hitTestWidth);
			boundsRightRect = new Rectangle(x + width - offset, y + offset, hitTestWidth, height - hitTestWidth);
			boundsBottomRect = new Rectangle(x + offset, y + height - offset, width - hitTestWidth, hitTestWidth);
			boundsValue = new Rectangle(x, y, width, height);
		}
	}
}
