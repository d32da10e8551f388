/*
 * Declares a serializable report band that adds nothing to its base.
 */
using System;

namespace Jalnora.Elderen.Common.Parts.Layout
{
	[Serializable]
	public class ReportDetail : ReportBand
	{
		public ReportDetail()
			: base()
		{
		}
	}
}
