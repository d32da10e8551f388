/*
 * Makes a DevExpress page footer band act as a report control. It holds no model object of its
 * own. Instead, a ReportBandAdapter created on first use answers for ReportComponent and Id.
 * UpdateFrom copies band settings from a PageFooter, copies its Id into the adapter and keeps the
 * PageFooter in Tag. Layout save serializes the adapter, and load rebinds from a deserialized
 * PageFooter.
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
	public class GxPageFooter : PageFooterBand, IReportControl
	{
		private ReportBandAdapter adapter;

		/// <summary>
		/// Creates the adapter on first access, so ReportComponent and Id never return through a
		/// null adapter.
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
		/// Renaming needs no synchronization here.
		/// </summary>
		public void OnControlRenamed()
        {
        }

		public bool OnControlAdding(IGxDocument document)
		{
			return true;
		}

		/// <summary>
		/// Setting Id goes through Adapter, so this also creates the adapter if it does not exist
		/// yet.
		/// </summary>
		internal void UpdateFrom(PageFooter pageFooter)
		{
			ReportControlHelper.UpdateFromReportBand(this, pageFooter);
			Id = pageFooter.Id;
			Tag = pageFooter;
		}

		protected override void SaveLayoutInternal(System.IO.Stream stream)
		{
			using (LayoutStreamingContext ctx = new LayoutStreamingContext(ReportComponent.KBObject))
			{
				ReportLayoutConverter.SerializeToStream(ReportComponent, stream, ctx);
			}
		}

		/// <summary>
		/// Results that are not a PageFooter are ignored and the band keeps its current settings.
		/// </summary>
		protected override void LoadLayoutInternal(System.IO.Stream stream)
		{
			using (LayoutStreamingContext ctx = new LayoutStreamingContext(ReportComponent.KBObject))
			{
				PageFooter pageFooter = ReportLayoutConverter.DeserializeFromStream(stream, ctx) as PageFooter;
				if (pageFooter != null)
					UpdateFrom(pageFooter);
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
