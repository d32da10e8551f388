/*
 * Lists a layout part's bands and controls lazily: each band is yielded, followed by the controls
 * it contains.
 */
using System.Collections.Generic;

using Jalnora.Elderen.Common.Controls;

namespace Jalnora.Elderen.Common.Parts.Layout
{
	public class LayoutHelper
	{
		internal static IEnumerable<IGxControl> GetPartControls(LayoutPart layoutPart)
		{
			foreach(IReportBand band in layoutPart.Layout.ReportBands)
			{
				yield return band;

                foreach(IReportComponent c in band.Controls)
					yield return c;
			}
		}
	}
}
