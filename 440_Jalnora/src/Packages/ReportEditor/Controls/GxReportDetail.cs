/*
 * Makes the DevExpress detail band act as a report control without holding a model object. A
 * ReportBandAdapter, built on first use, answers for ReportComponent and Id. UpdateFrom copies
 * band settings from a ReportDetail, copies its Id into the adapter and stores the ReportDetail in
 * Tag. Layout saving serializes the adapter, and loading rebinds only from a deserialized
 * ReportDetail.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Design;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Ribbons;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Parts.Layout;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Common.Helpers.GDI;

namespace Jalnora.Packages.ReportEditor.Controls
{
	public class GxReportDetail : DetailBand, IReportControl
	{
		private ReportBandAdapter adapter;

		/// <summary>
		/// Lazily created so every access to ReportComponent or Id finds an adapter.
		/// </summary>
		protected ReportBandAdapter Adapter
		{
			get
			{
				if (adapter == null)
					adapter = new ReportBandAdapter(this, RuntimeControlType.PrintBlock);
				return adapter;
			}
		}

		public IReportComponent ReportComponent
		{
			get { return Adapter; }
		}

		public int Id
		{
			get { return Adapter.Id; }
            set { Adapter.Id = value; }
		}

		/// <summary>
		/// This band keeps no synchronizer, so renames need no work.
		/// </summary>
		public void OnControlRenamed()
        {
        }

		public bool OnControlAdding(IGxDocument document)
		{
			return true;
		}

		/// <summary>
		/// Setting Id after copying settings also creates the adapter if it does not exist yet.
		/// </summary>
		internal void UpdateFrom(ReportDetail reportDetail)
		{
			ReportControlHelper.UpdateFromReportBand(this, reportDetail);
			Id = reportDetail.Id;
			Tag = reportDetail;
		}

		protected override void SaveLayoutInternal(System.IO.Stream stream)
		{
			using (LayoutStreamingContext ctx = new LayoutStreamingContext(ReportComponent.KBObject))
			{
				ReportLayoutConverter.SerializeToStream(ReportComponent, stream, ctx);
			}
		}

		/// <summary>
		/// If the stream does not yield a ReportDetail, the band keeps its current settings.
		/// </summary>
		protected override void LoadLayoutInternal(System.IO.Stream stream)
		{
			using (LayoutStreamingContext ctx = new LayoutStreamingContext(ReportComponent.KBObject))
			{
				ReportDetail reportDetail = ReportLayoutConverter.DeserializeFromStream(stream, ctx) as ReportDetail;
				if (reportDetail != null)
					UpdateFrom(reportDetail);
			}
		}
		
		bool IReportControl.Visible
		{
			get
			{
				return base.Visible;
			}
			set
			{
				base.Visible = value;
			}
		}
	}
}
