using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;
using System.Drawing;

namespace DesignSurfaceExtenderLibrary.Extensions
{
	// Provides the behavior for when the user has selected the padding outline and then
	// moves the mouse to begin dragging the appropiate edge to a new location.
	internal class PaddingBehavior : BoundsBehavior 
	{
		// Constructor
		internal PaddingBehavior(IServiceProvider serviceProvider) : base(serviceProvider) 
		{
			propertyName = "Padding";
			transactionName = "Padding drag";
		}

		// This behavior is responsible for setting the padding property of the control
		// during the drag operation.
		protected override void SetBoundsProperty(PropertyDescriptor pd) 
		{
			if (pd == null) 
			{
				return;
			}

			// These are the control's bounds in adorner window coordinates. Each padding is
			// measured from one of these edges inward to the current mouse position.
			Rectangle relatedRect = new Rectangle(behaviorServiceValue.ControlToAdornerWindow(relatedControl), relatedControl.Size);

			switch ((EdgeSelection)selectedEdge) 
			{
				case EdgeSelection.Left:
					// For example, a control left edge at 100 with the mouse at 106 gives a left
					// padding of 6. A mouse outside the control gives a negative value, and the
					// padding is then left unchanged.
					int foreColor = currentPosition.X - relatedRect.Left;
					if (foreColor >= 0) 
					{
						Padding p = new Padding(foreColor, relatedControl.Padding.Top, relatedControl.Padding.Right, relatedControl.Padding.Bottom);
						pd.SetValue(relatedControl, p);
					}
					break;
				case EdgeSelection.Top:
					int topColor = currentPosition.Y - relatedRect.Top;
					if (topColor >= 0) 
					{
						Padding p = new Padding(relatedControl.Padding.Left, topColor, relatedControl.Padding.Right, relatedControl.Padding.Bottom);
						pd.SetValue(relatedControl, p);
					}
					break;
				case EdgeSelection.Right:
					// Right and bottom are measured inward from the far edges: a right edge at 200
					// with the mouse at 190 gives 10. The other three sides always keep their
					// current values.
					int rightColor = relatedRect.Right - currentPosition.X;
					if (rightColor >= 0) 
					{
						Padding p = new Padding(relatedControl.Padding.Left, relatedControl.Padding.Top, rightColor, relatedControl.Padding.Bottom);
						pd.SetValue(relatedControl, p);
					}
					break;
				case EdgeSelection.Bottom:
					int bottomColor = relatedRect.Bottom - currentPosition.Y;
					if (bottomColor >= 0) 
					{
						Padding p = new Padding(relatedControl.Padding.Left, relatedControl.Padding.Top, relatedControl.Padding.Right, bottomColor);
						pd.SetValue(relatedControl, p);
					}
					break;
			}
		}
	}
}
