/*
 * Extends the shared synchronizer for line controls: after the base handler copies the common
 * properties, line style, line width and direction are copied from the model into the line control
 * and announced.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.Layout;
using DevExpress.XtraReports.UI;

namespace Jalnora.Packages.ReportEditor.Controls
{
	internal class LinePropertySynchronizer : PropertySynchronizer
	{
		readonly GxReportLine m_LineControl;
		readonly ReportLine m_LineComponent;

		#region Constructors

		public LinePropertySynchronizer(GxReportLine lineControl, ReportLine lineComponent) :
			base(lineControl, lineComponent)
		{
			m_LineControl = lineControl;
			m_LineComponent = lineComponent;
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
				case "RPT_STYLE_LINE":
					m_LineControl.BorderStyle = m_LineComponent.BorderStyle;
					FireControlChanged();
					break;
				case "RPT_LINEWIDTH":
					m_LineControl.LineWidth = m_LineComponent.LineWidth;
					// Width and height are re-applied together with the line width, converted for
					// the model's text mode.
					m_LineControl.Width = ComponentToControlWidth(m_LineComponent.Width);
					m_LineControl.Height = ComponentToControlHeight(m_LineComponent.Height);
					FireControlChanged();
					break;
				case "RPT_LINEDIRECTION":
					m_LineControl.LineDirection = 
						(LineDirection)Enum.Parse(typeof(LineDirection), Convert.ToInt32(m_LineComponent.Direction).ToString());
					FireControlChanged();
					break;
			}
		}
	}
}
