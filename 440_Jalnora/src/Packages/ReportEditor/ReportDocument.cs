/*
 * A DevExpress report that edits a ReportLayout model. Setting ReportLayout sets page size and
 * margin from the model and builds a band control for each model band. Once the designer loads,
 * band component changes and band collection changes keep the model's band list in the designer's
 * sorted band order. The report also appears in the outliner as a "Layout" node whose children are
 * its bands. It accepts no drag-and-drop operations.
 */
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using System.ComponentModel.Design;
using DevExpress.XtraReports.Design;
using Jalnora.Packages.ReportEditor.Controls;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Elderen.Common.Parts.Layout;
using Jalnora.Elderen.Common.Resources;
using System.Collections;
using System.Collections.Generic;
using Jalnora.Architecture.UI.Framework.Controls;
using System.ComponentModel;
using System.Drawing;

namespace Jalnora.Packages.ReportEditor
{
	public class ReportDocument : XtraReport, IOutlinerItem2, IOutlinerItem, IOutlinerItem_DragDrop, IReportLayout
	{
		private LayoutPropertySynchronizer _synchronizer;

		private ReportLayout reportLayout;

		private string Descriptor
		{
			get
			{
				return "Layout";
			}
		}

		Image IOutlinerItem.Image
		{
			get
			{
				return Jalnora.Common.Helpers.GDI.GdiHelper.ToBitmap(Jalnora.Elderen.Common.Resources.Images.LayoutPart);
			}
		}

		string IOutlinerItem.Text
		{
			get
			{
				return Descriptor;
			}
		}

		/// <summary>
		/// Lists the report's bands in sorted order, keeping only those that are outliner items
		/// themselves.
		/// </summary>
		IOutlinerItem[] IOutlinerItem.Children
		{
			get
			{
				ArrayList items = new ArrayList();
				foreach (object o in Bands.GetSortedBands())
				{
					IOutlinerItem outlinerItem = o as IOutlinerItem;
					if (outlinerItem != null)
					{
						items.Add(outlinerItem);
					}
				}
				return (IOutlinerItem[])items.ToArray(typeof(IOutlinerItem));
			}
		}

		bool IOutlinerItem.HasChildren
		{
			get
			{
				return base.HasChildren;
			}
		}

		public bool IsTextMode
		{
			get
			{
				return this.ReportLayout.IsTextMode;
			}
			set
			{
				if (value == this.ReportLayout.IsTextMode)
				{
					return;
				}
				// The setter writes only when the value actually changes.
				this.reportLayout.IsTextMode = value;
			}
		}

		static ReportDocument()
		{
			// bandFactory is a static member of XtraReportBase, so this replaces the band factory
			// for every report, not just this one.
			XtraReportBase.bandFactory = new ReportBandFactory();
		}

		protected override void OnDesignerLoaded(DesignerLoadedEventArgs e)
		{
			base.OnDesignerLoaded(e);
			IComponentChangeService service = (IComponentChangeService)e.DesignerHost.GetService(typeof(IComponentChangeService));
			if (service != null)
			{
				service.ComponentChanged += OnComponentChanged;
			}
			// These subscriptions are made only when the designer loads, so band sync starts then
			// and not when ReportLayout is set.
			Bands.CollectionChanged += this.Bands_CollectionChanged;
		}

		private void Bands_CollectionChanged(object sender, CollectionChangeEventArgs e)
		{
			RefreshBands();
		}

		private void OnComponentChanged(object sender, ComponentChangedEventArgs e)
		{
			if (e.Component is Band)
			{
				CheckBands();
			}
		}

		private void CheckBands()
		{
			// A count mismatch forces a full rebuild without comparing items.
			if (Bands.Count != ReportLayout.BandsCount)
			{
				RefreshBands();
				return;
			}
			// The model's bands and the designer's bands are walked side by side, and the first
			// band out of place triggers a full rebuild. For example, designer order [Header,
			// Detail] against model order [Detail, Header] fails on the first pair.
			using (IEnumerator<IReportBand> emumerator = this.reportLayout.ReportBands.GetEnumerator())
			{
				// Moves to the model's first band before the loop; after each matching pair the
				// enumerator moves on one band.
				emumerator.MoveNext();
				foreach (IReportBand band in this.ReportBands)
				{
					if (emumerator.Current != band)
					{
						RefreshBands();
						break;
					}
					emumerator.MoveNext();
				}
			}
		}

		private void RefreshBands()
		{
			// Replaces the model's band list with the designer's bands in sorted order, keeping
			// only ReportBand components.
			this.reportLayout.ClearBands();
			foreach (IReportBand band in this.ReportBands)
			{
				ReportBand componentBand = band as ReportBand;
				if (componentBand != null)
				{
					this.reportLayout.AddBand(componentBand);
				}
			}
		}

		public Jalnora.Elderen.Common.Parts.Layout.ReportLayout ReportLayout
		{
			get
			{
				return this.reportLayout;
			}
			set
			{
				this.reportLayout = value;
				// The page is switched to a custom paper size so the width can come from the
				// model. Only the right margin comes from the model; the other margins are set to
				// zero.
				this.PaperKind = PaperKind.Custom;
				this.PageWidth = this.reportLayout.PaperWidth;
				this.Margins = new Margins(0, this.reportLayout.RightMargin, 0, 0);
				_synchronizer = new LayoutPropertySynchronizer(this, this.reportLayout);
				// Existing band controls are removed before new ones are built from the model, and
				// every GroupBand created is put at level 0.
				Bands.Clear();
				foreach (IReportBand band in this.reportLayout.ReportBands)
				{
					if (band is ReportBand)
					{
						Band control = ReportControlFactory.CreateBand((ReportBand)band);
						if (control != null)
						{
							Bands.Add(control);
							GroupBand groupBand = control as GroupBand;
							if (groupBand != null)
							{
								groupBand.Level = 0;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// A lazy sequence of the model bands behind the designer's band controls, in sorted band
		/// order. Controls with no IReportBand component are left out.
		/// </summary>
		public IEnumerable<IReportBand> ReportBands
		{
			get
			{
				foreach (object o in Bands.GetSortedBands())
				{
					IReportControl control = o as IReportControl;
					if (control != null)
					{
						IReportBand result = control.ReportComponent as IReportBand;
						if (result != null)
						{
							yield return result;
						}
					}
				}
			}
		}

		protected override void OnBandHeightChanged(BandEventArgs e)
		{
			base.OnBandHeightChanged(e);
			IReportBandControl control = e.Band as IReportBandControl;
			if (control != null)
			{
				// Passes the height change on to the band control so it can update its model.
				control.OnHeightChanged();
			}
		}

		void IOutlinerItem.OnMouseEnter()
		{
		}

		void IOutlinerItem.OnMouseLeave()
		{
		}

		void IOutlinerItem.OnSelect()
		{
			ISelectionService service = (ISelectionService)this.GetService(typeof(ISelectionService));
			if (service != null)
			{
				// Selecting the node in the outliner selects the report itself in the designer.
				service.SetSelectedComponents(new object[] { this });
			}
		}

		/// <summary>
		/// The report node can't be removed, cloned or given items: these members do nothing and
		/// return null or false.
		/// </summary>
		void IOutlinerItem_DragDrop.Remove()
		{
		}

		IOutlinerItem IOutlinerItem_DragDrop.Clone()
		{
			return null;
		}

		bool IOutlinerItem_DragDrop.CanAdd(IOutlinerItem item)
		{
			return false;
		}

		IOutlinerItem IOutlinerItem_DragDrop.Add(IOutlinerItem item)
		{
			return null;
		}

		IOutlinerItem IOutlinerItem_DragDrop.Insert(IOutlinerItem afterItem, IOutlinerItem item)
		{
			return null;
		}
	}
}
