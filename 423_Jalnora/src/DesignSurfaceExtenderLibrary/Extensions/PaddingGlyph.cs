using System;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;
using System.Drawing;

namespace DesignSurfaceExtenderLibrary.Extensions
{
	// We will be implementing the padding indicator using a glyph
	// alongside the design surface extension.
	internal class PaddingGlyph : BoundsGlyph 
	{
		// Constructor
		internal PaddingGlyph(Control c, BehaviorService behaviorService, IComponentChangeService changeService, ISelectionService selectionService, IReferenceService referenceService, IServiceProvider serviceProvider, Adorner adorner) : base(c, behaviorService, changeService, selectionService, referenceService, serviceProvider, new PaddingBehavior(serviceProvider), adorner) 
		{
			propertyName = "Padding";
		}

		// This is where we compute the geometry of the object we are to draw.
		protected override void ComputeGeometry() 
		{
			Control relatedControl = relatedControlValue;
			Rectangle rect = behaviorService.ControlRectInAdornerWindow(relatedControl);

			// Half the hit test width on each side centres every strip on the inner outline.
			int offset = hitTestWidth / 2;

			// Compute the boundary of the control's content area inside its padding
			int x = rect.Left + relatedControl.Padding.Left;
			// The content area is the control rectangle shrunk by its padding. For example, a
			// rectangle of (100, 40, 100, 50) with padding 5 on all sides gives (105, 45, 90, 40).
			int y = rect.Top + relatedControl.Padding.Top;
			int width = rect.Width - relatedControl.Padding.Left - relatedControl.Padding.Right;
			int height = rect.Height - relatedControl.Padding.Top - relatedControl.Padding.Bottom;

			// Store the four rectangles that surround the region we are representing
			// as the padding.
			boundsLeftRect = new Rectangle(x - offset, y + offset, hitTestWidth, height - hitTestWidth);
			// The strips use the same layout as the margin glyph: each is shortened by
			// hitTestWidth so that no two strips overlap at the corners.
			boundsTopRect = new Rectangle(x + offset, y - offset, width - hitTestWidth, hitTestWidth);
			boundsRightRect = new Rectangle(x + width - offset, y + offset, hitTestWidth, height - hitTestWidth);
			boundsBottomRect = new Rectangle(x + offset, y + height - offset, width - hitTestWidth, hitTestWidth);
			boundsValue = new Rectangle(x, y, width, height);
		}
	}
}
