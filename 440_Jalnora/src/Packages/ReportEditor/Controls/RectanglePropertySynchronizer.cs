/*
 * Extends the shared synchronizer for rectangles: after the base handler runs, each side's border
 * style and each corner's radius is copied by property name from the model into the rectangle
 * control, followed by a change notification. No rectangle-specific control events are attached,
 * so these properties flow only from model to control.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts.Layout;
using ReportRectangle = Jalnora.Elderen.Common.Parts.Layout.ReportRectangle;

namespace Jalnora.Packages.ReportEditor.Controls
{
	internal class RectanglePropertySynchronizer : PropertySynchronizer
	{
		readonly GxReportRectangle m_RectangleControl;
		readonly ReportRectangle m_RectangleComponent;

		#region Constructors

		public RectanglePropertySynchronizer(GxReportRectangle rectangleControl, ReportRectangle rectangleComponent) :
			base(rectangleControl, rectangleComponent)
		{
			m_RectangleControl = rectangleControl;
			m_RectangleComponent = rectangleComponent;
		}

		#endregion

		protected override void OnComponentPropertyChanged(object sender, PropertyValueChangedArgs e)
		{
			base.OnComponentPropertyChanged(sender, e);

			// The base handler's paused check only returns from the base method, so it is repeated
			// here.
			if (IsComponentEventPaused(e.Name))
				return;

			switch (e.Name)
			{
				case "RPT_STYLE_TOP":
					// Each side's style passes through the Borders enum and is then stored as an
					// int on the control.
					m_RectangleControl.BorderStyleTop = (int)(Borders)m_RectangleComponent.BorderStyleTop;
					FireControlChanged();
					break;
				case "RPT_STYLE_RIGHT":
					m_RectangleControl.BorderStyleRight = (int)(Borders)m_RectangleComponent.BorderStyleRight;
					FireControlChanged();
					break;
				case "RPT_STYLE_BOTTOM":
					m_RectangleControl.BorderStyleBottom = (int)(Borders)m_RectangleComponent.BorderStyleBottom;
					FireControlChanged();
					break;
				case "RPT_STYLE_LEFT":
					m_RectangleControl.BorderStyleLeft = (int)(Borders)m_RectangleComponent.BorderStyleLeft;
					FireControlChanged();
					break;
				case "RPT_CORNER_RADIUS_TOPLEFT":
					// Corner radii are copied as they are, with no text-mode conversion, unlike
					// position and size.
					m_RectangleControl.CornerRadiusTopLeft = m_RectangleComponent.CornerRadiusTopLeft;
					FireControlChanged();
					break;
				case "RPT_CORNER_RADIUS_TOPRIGHT":
					m_RectangleControl.CornerRadiusTopRight = m_RectangleComponent.CornerRadiusTopRight;
					FireControlChanged();
					break;
				case "RPT_CORNER_RADIUS_BOTTOMLEFT":
					m_RectangleControl.CornerRadiusBottomLeft = m_RectangleComponent.CornerRadiusBottomLeft;
					FireControlChanged();
					break;
				case "RPT_CORNER_RADIUS_BOTTOMRIGHT":
					m_RectangleControl.CornerRadiusBottomRight = m_RectangleComponent.CornerRadiusBottomRight;
					FireControlChanged();
					break;
			}
		}
	}
}
