/*
 * Wraps a DevExpress report header band as an editor control whose report component is a lazily
 * created band adapter. Saving a layout writes that adapter through ReportLayoutConverter, inside
 * a streaming context built from the adapter's KBObject. Loading deserializes a component. Only a
 * ReportHeader is applied: its band settings, its Id and the object itself (stored in Tag) go onto
 * this band.
 */
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Elderen.Common.Parts.Layout;
using DevExpress.XtraReports.UI;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Elderen.Common.Parts.Properties;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.UI.Common.Drawing;

namespace Jalnora.Packages.ReportEditor.Controls
{
	public class GxReportHeader : ReportHeaderBand, IReportControl
	{
		private ReportBandAdapter _adapter;
		/// <summary>
		/// Built on first use and then reused, so Id, ReportComponent and the layout methods all
		/// act on the same adapter.
		/// </summary>
		protected ReportBandAdapter Adapter
		{
			get
			{
				if (_adapter == null)
				{
					_adapter = new ReportBandAdapter(this, RuntimeControlType.ReportFooter); ;
				}
				return _adapter;
			}
		}

        public IReportComponent ReportComponent
		{
            get { return Adapter; }
        }

		public int Id { get { return Adapter.Id; } set { Adapter.Id = value; } }

        public void OnControlRenamed()
        {
        }

		/// <summary>
		/// Headers need no user input before insertion, so this always returns true.
		/// </summary>
		public bool OnControlAdding(IGxDocument document)
		{
            return true;
        }

		#region Save/Load layout

		internal void UpdateFrom(ReportHeader reportHeader)
		{
			ReportControlHelper.UpdateFromReportBand(this, reportHeader);
			// Setting Id goes through the adapter, so the adapter picks up the deserialized
			// header's Id; Tag keeps the header object.
			Id = reportHeader.Id;
			Tag = reportHeader;
		}

        protected override void SaveLayoutInternal(System.IO.Stream stream)
		{
			using (LayoutStreamingContext context = new LayoutStreamingContext(ReportComponent.KBObject))
			{
				ReportLayoutConverter.SerializeToStream(ReportComponent, stream, context);
			}
        }

        protected override void LoadLayoutInternal(System.IO.Stream stream)
        {
			using (LayoutStreamingContext context = new LayoutStreamingContext(ReportComponent.KBObject))
			{
				ReportHeader reportHeader = ReportLayoutConverter.DeserializeFromStream(stream, context) as ReportHeader;
				// Content that is not a ReportHeader makes the cast return null, and the band is
				// left as it was.
				if (reportHeader != null)
				{
					this.UpdateFrom(reportHeader);
				}
			}
		}
		#endregion
		bool IReportControl.Visible { get { return base.Visible; } set { base.Visible = value; } }

	}
}
