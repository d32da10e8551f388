/*
 * Creates a GxGroupHeader for every requested band kind, ignoring bandKind.
 */
using DevExpress.XtraReports.UI;

namespace Jalnora.Packages.ReportEditor.Controls
{
	public class ReportBandFactory : BandFactory
	{
		public override Band CreateInstance(BandKind bandKind)
		{
			return new GxGroupHeader();
		}
	}
}
