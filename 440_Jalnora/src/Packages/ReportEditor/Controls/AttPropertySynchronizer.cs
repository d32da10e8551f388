/*
 * Keeps a report label control in step with its attribute component by passing selected component
 * property changes on to the control side.
 */
using System.Diagnostics.CodeAnalysis;
using Jalnora.Common.Properties;
using DevExpress.XtraReports.UI;
using Jalnora.Elderen.Common.Parts.Layout;

namespace Jalnora.Packages.ReportEditor.Controls
{
	internal class AttPropertySynchronizer : PropertySynchronizer
	{
		private XRLabel _attControl;

		private ReportAttribute _attComponent;

		public AttPropertySynchronizer(XRLabel attControl, ReportAttribute attComponent) : base(attControl, attComponent)
		{
			this._attControl = attControl;
			this._attComponent = attComponent;
		}

		protected override void OnComponentPropertyChanged(object sender, PropertyValueChangedArgs e)
		{
			base.OnComponentPropertyChanged(sender, e);
			// The base handler runs first, and a paused event for this property name stops here.
			if (IsComponentEventPaused(e.Name))
			{
				return;
			}
			string memberName = e.Name;
			// Only changes to the format, attribute ID or field specifier raise
			// FireControlChanged; changes to any other property are ignored here.
			if (memberName == "GxFormat" || memberName == "AttID" || memberName == "FieldSpecifier")
			{
				FireControlChanged();
			}
		}
	}
}
