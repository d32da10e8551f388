using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace DesignSurfaceExtenderLibrary.Extensions
{
	// Provides the behavior for when the user has selected the margin outline and then
	// moves the mouse to begin dragging the appropiate edge to a new location.
	internal class MarginBehavior : BoundsBehavior 
	{
		// Constructor
		internal MarginBehavior(IServiceProvider serviceProvider) : base(serviceProvider) 
		{
			propertyName = "Margin";
			transactionName = "Margin drag";
		}

		// This behavior is responsible for setting the margin property of the control
		// during the drag operation.
		protected override void SetBoundsProperty(PropertyDescriptor pd) 
		{
			if (pd == null) 
			{
				return;
			}

			// These are the control's bounds in adorner window coordinates. Each margin is the
			// distance from one of these edges outward to the current mouse position.
			Rectangle controlRect = new Rectangle(behaviorServiceValue.ControlToAdornerWindow(relatedControl), relatedControl.Size);
			Padding margin = relatedControl.Margin;

			switch (selectedEdge) 
			{
				case EdgeSelection.Left:
					// For example, a control left edge at 100 with the mouse at 92 gives a left
					// margin of 8. A negative value means the mouse moved inside the control, and
					// it leaves the margin unchanged.
					int leftMargin = controlRect.Left - currentPosition.X;
					if (leftMargin >= 0) 
					{
						pd.SetValue(relatedControl, new Padding(leftMargin, margin.Top, margin.Right, margin.Bottom));
					}
					break;
				case EdgeSelection.Top:
					int topMargin = controlRect.Top - currentPosition.Y;
					if (topMargin >= 0) 
					{
						pd.SetValue(relatedControl, new Padding(margin.Left, topMargin, margin.Right, margin.Bottom));
					}
					break;
				case EdgeSelection.Right:
					// Right and bottom are measured the other way: a right edge at 200 with the
					// mouse at 210 gives 10. The other three sides always keep their current
					// values.
					int rightMargin = currentPosition.X - controlRect.Right;
					if (rightMargin >= 0) 
					{
						pd.SetValue(relatedControl, new Padding(margin.Left, margin.Top, rightMargin, margin.Bottom));
					}
					break;
				case EdgeSelection.Bottom:
					int bottomMargin = currentPosition.Y - controlRect.Bottom;
					if (bottomMargin >= 0) 
					{
						pd.SetValue(relatedControl, new Padding(margin.Left, margin.Top, margin.Right, bottomMargin));
					}
					break;
			}
		}
	}
}
