/*
 * Defines a report band that holds report elements, plus five empty subclasses for report and page
 * headers, detail and footers. Elements are exposed only as an enumeration and are loaded from the
 * Controls entry when a band is deserialized.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Jalnora.MelviVanmon.Parts.Layout
{
	[Serializable]
	internal class ReportBand: ReportComponent, Jalnora.Elderen.Common.Parts.Layout.IReportBand
	{
		List<ReportElement> controls = new List<ReportElement>();
		private static string prop_controls = "Controls";

		public IEnumerable<Jalnora.Elderen.Common.Parts.Layout.IReportComponent> Controls
		{
			// Yields from the live list, so modifying the list during enumeration throws.
			get { foreach (ReportElement x in this.controls) yield return x; }
		}
		public ReportBand(){}
		public ReportBand(SerializationInfo information, StreamingContext context)
			: base(information, context)
		{
			// A missing or mistyped Controls entry throws inside the try and is ignored, leaving
			// the empty list set by the field initializer.
			try
			{
				controls = (List<ReportElement>)information.GetValue(prop_controls, typeof(List<ReportElement>));
			}
			catch { }
		}
		public override Jalnora.Elderen.Common.Types.RuntimeControlType Type { get { return Jalnora.Elderen.Common.Types.RuntimeControlType.CTRL_PRINTBLOCK; } }
	}

	[Serializable]
	internal class ReportHeader: ReportBand
	{
		public ReportHeader(){ }
	}

	[Serializable]
	internal class PageHeader : ReportBand
    {
		public PageHeader(){}
	}

	[Serializable]
	internal class ReportDetail: ReportBand
	{
		public ReportDetail(){}
	}

	[Serializable]
	internal class ReportFooter: ReportBand
	{
		public ReportFooter(){}
	}

	[Serializable]
	internal class PageFooter: ReportBand
	{
		public PageFooter(){}
	}
}
