/*
 * Keeps a label control's word wrapping in step with its ReportLabel model, on top of the shared
 * synchronization done by PropertySynchronizer.
 */
using DevExpress.XtraReports.UI;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.Layout;

namespace Jalnora.Packages.ReportEditor.Controls
{
	/// <summary>
	/// How to synchronize <see cref="XRLabel"/> properties with <see cref="ReportLabel"/> properties.
	/// </summary>
	internal class LabelPropertySynchronizer : PropertySynchronizer
	{
		// Control to sync
		private readonly XRLabel m_LabelControl;

		// Component to sync
		private readonly ReportLabel m_LabelComponent;

		public LabelPropertySynchronizer(XRLabel labelControl, ReportLabel labelComponent) : base(labelControl, labelComponent, true)
		{
			m_LabelControl = labelControl;
			m_LabelComponent = labelComponent;
		}

		/// <summary>
		/// Base handling always runs first. The word-wrap step is skipped while events for that
		/// property name are paused. Only RPT_WORDWRAP is copied from model to control, and
		/// FireControlChanged then announces the change.
		/// </summary>
		protected override void OnComponentPropertyChanged(object sender, PropertyValueChangedArgs e)
		{
			base.OnComponentPropertyChanged(sender, e);

			if (IsComponentEventPaused(e.Name))
				return;

			if (e.Name == "RPT_WORDWRAP")
			{
				m_LabelControl.WordWrap = m_LabelComponent.WordWrap;
				FireControlChanged();
			}

		}
	}
}
