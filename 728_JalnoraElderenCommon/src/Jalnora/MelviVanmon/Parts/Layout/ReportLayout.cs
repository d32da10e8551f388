/*
 * Holds a report's bands in order. It exposes them publicly as a lazy enumeration and to
 * subclasses as the mutable Children list itself.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.MelviVanmon.Parts.Layout
{
	[Serializable]
	internal class ReportLayout
	{
		#region fields
		List<ReportBand> bands = new List<ReportBand>();
		#endregion
		#region properties
		public IEnumerable<Jalnora.Elderen.Common.Parts.Layout.IReportBand> ReportBands
		{
			get { foreach (ReportBand x in this.bands) yield return x; }
		}
		protected List<ReportBand> Children
		{
			get { return this.bands; }
		}
		#endregion
	}
}
