/*
 * Links a designer Band control to its ReportBand model. When a child control's Index changes in
 * the designer, it rebuilds the model's child list from the band's controls. When the band's
 * height changes, it writes the converted height back to the model.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using DevExpress.XtraReports.UI;
using Jalnora.Elderen.Common.Parts.Layout;
using PropertySynchronizerEvents = Jalnora.Packages.ReportEditor.Controls.PropertySynchronizer.ControlEvents;

namespace Jalnora.Packages.ReportEditor.Controls
{
	internal class BandPropertySynchronizer : PropertySynchronizer
	{
		private readonly Band m_BandControl;

		private readonly ReportBand m_BandComponent;

		public BandPropertySynchronizer(Band bandControl, ReportBand bandComponent) : base(bandControl, bandComponent)
		{
			m_BandControl = bandControl;
			m_BandComponent = bandComponent;
		}

		/// <summary>
		/// Subscribes to designer component changes once a change service is available; each call
		/// adds one more handler.
		/// </summary>
		public void OnBandSiteChanged()
		{
			if (ChangeService != null)
			{
				ChangeService.ComponentChanged += OnControlChanged;
			}
		}

		private void OnControlChanged(object sender, ComponentChangedEventArgs e)
		{
			XRControl control = e.Component as XRControl;
			// Only an Index change on a control placed directly in this band triggers the rebuild;
			// changes to other members or to controls in other bands are ignored.
			if (control != null && control.Parent == m_BandControl && e.Member != null && e.Member.Name == "Index")
			{
				m_BandComponent.ClearChildren();
				XRControlCollection collection = m_BandControl.Controls;

				// The controls are walked from last to first, so for controls [A, B, C] the
				// children are added as C, B, A. Controls with no IReportControl or no
				// ReportElement component are skipped.
				for (int i = collection.Count - 1; i >= 0; i--)
				{
					IReportControl xrControl = collection[i] as IReportControl;
					if (xrControl != null)
					{
						ReportElement element = xrControl.ReportComponent as ReportElement;
						if (element != null)
						{
							m_BandComponent.AddChild(element);
						}
					}
				}
			}
		}

		public void OnBandHeightChanged()
		{
			// The write is skipped while Size control events are paused, or when the converted
			// control height already equals the model height.
			if (!IsControlEventPaused(PropertySynchronizer.ControlEvents.Size) && ControlToComponentHeight(m_BandControl.Height) != m_BandComponent.Height)
			{
				// The model change runs with the "RPT_HEIGHT" component event paused, so the
				// model's own change notification for that property is treated as paused while the
				// value is written.
				this.RunWithPausedComponentEvent("RPT_HEIGHT", () => {
					m_BandComponent.Height = this.ControlToComponentHeight(this.m_BandControl.Height);
				});
			}
		}
	}
}
