/*
 * Exposes a designer band as an IReportBand whose controls are the model components of its child
 * controls.
 */
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using Jalnora.Elderen.Common.Parts.Layout;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Packages.ReportEditor.Controls
{
	public class ReportBandAdapter : ReportComponentAdapter, IReportBand
	{
		public ReportBandAdapter(Band band, RuntimeControlType type)
			: base(band, type)
		{

		}

		public IEnumerable<IReportComponent> Controls
		{
			get
			{
				// Lazy iterator: children not implementing IReportControl are skipped, and an
				// adapted object that is not a Band yields nothing.
				var adapted = this.adapted as Band;
				if (adapted != null)
				{
					foreach (object item in adapted.Controls)
					{
						var control = item as IReportControl;
						if (control != null)
							yield return control.ReportComponent;
					}
				}
			}
		}
	}
}
