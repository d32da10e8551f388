/*
 * Makes a DevExpress group header band stand for a PrintBlock model object and act as a node in
 * the outliner tree. UpdateFrom binds the band to a PrintBlock, copies its band settings through
 * ReportControlHelper and builds a BandPropertySynchronizer. The Site setter and OnControlRenamed
 * both use that synchronizer, so UpdateFrom must run first, which both constructors ensure. A
 * removed child is either detached from the PrintBlock or, when
 * BLServices.IsKnowledgeManagerAvailable is false, hidden and kept in m_RemovedControls. Hidden
 * children are still listed in the outliner, and Activate can put them back. Layout save and load
 * round-trip the PrintBlock through ReportLayoutConverter.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Design;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Ribbons;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Parts.Layout;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.BL.Framework.Services;

namespace Jalnora.Packages.ReportEditor.Controls
{
	public class GxGroupHeader : GroupHeaderBand, IReportBandControl, IReportControl, IOutlinerItem3, IOutlinerItem_DragDrop, IOutlinerItem_Active, IOutlinerItem_ContextMenu, IOutlinerItem_Refresh, IAllowInvisibleBand
	{
		/// <summary>
		/// Model object for this band; LoadLayoutInternal can replace it through UpdateFrom.
		/// </summary>
		private PrintBlock _component;
		/// <summary>
		/// A new synchronizer is created on each UpdateFrom so it always tracks the current
		/// _component.
		/// </summary>
		private BandPropertySynchronizer _synchronizer;

		/// <summary>
		/// Binds the band to a new, empty PrintBlock.
		/// </summary>
		public GxGroupHeader()
            : this(new PrintBlock())
		{
		}

		/// <summary>
		/// Controls hidden from this band instead of detached. OnControlRemoved and AddInvisible
		/// add to it, and Activate takes an entry out. The list does not skip duplicates, and
		/// Remove takes out only the first match.
		/// </summary>
		IList<IReportControl> m_RemovedControls = new List<IReportControl>();

		public GxGroupHeader(PrintBlock printBlock)
		{
			UpdateFrom(printBlock);
		}

		/// <summary>
		/// base.Site is assigned before the rename and site-change notifications so the
		/// synchronizer works against the new site.
		/// </summary>
		public override ISite Site
		{
			set
			{
				base.Site = value;
				OnControlRenamed();
                _synchronizer.OnBandSiteChanged();
            }
		}

		public IReportComponent ReportComponent
		{
			get { return _component; }
		}

		public int Id
		{
			get { return _component.Id; }
			set { _component.Id = value; }
		}

		public void OnControlRenamed()
		{
			_synchronizer.OnControlRenamed();
		}

		public bool OnControlAdding(IGxDocument document)
		{
			return true;
		}

		public void OnHeightChanged()
		{
			_synchronizer.OnBandHeightChanged();
		}

		/// <summary>
		/// With the knowledge manager, the child's model element leaves the PrintBlock and no
		/// ChildrenChanged is raised. Otherwise the control and its model are both hidden,
		/// remembered in m_RemovedControls, and ChildrenChanged is raised so the outliner can
		/// refresh.
		/// </summary>
		public void OnControlRemoved(IReportControl control)
		{
			if (BLServices.IsKnowledgeManagerAvailable)
			{
				_component.RemoveChild(control.ReportComponent as ReportElement);
			}
			else
			{
				control.Visible = false;
				control.ReportComponent.Visible = false;
				m_RemovedControls.Add(control);
				OnChildrenChanged();
			}
		}

		/// <summary>
		/// Hides only the control, not its ReportComponent, and raises no ChildrenChanged.
		/// </summary>
		public void AddInvisible(IReportControl control)
		{
			control.Visible = false;
			m_RemovedControls.Add(control);
		}

		/// <summary>
		/// Restores a control held in m_RemovedControls. The name is read before AddControl and
		/// written back to InternalName afterwards, so the model keeps the control's earlier name.
		/// The model element is then removed from the PrintBlock, control and model are made
		/// visible, and ChildrenChanged is raised. Returns false in every path.
		/// </summary>
		internal bool Activate(IReportControl control)
		{
			if (m_RemovedControls.Contains(control))
			{
				XRControl xrControl = control as XRControl;
				string name = xrControl.Name;
				AddControl(xrControl);
				control.ReportComponent.InternalName = name;
				_component.RemoveChild(control.ReportComponent as ReportElement);
				control.Visible = true;
				control.ReportComponent.Visible = true;
				m_RemovedControls.Remove(control);
				OnChildrenChanged();
			}
			return false;
		}

		/// <summary>
		/// Rebinds the band: stores the model, copies band settings from it, then builds a
		/// synchronizer for it.
		/// </summary>
		internal void UpdateFrom(PrintBlock printBlock)
		{
			_component = printBlock;
			ReportControlHelper.UpdateFromReportBand(this, printBlock);
            _synchronizer = new BandPropertySynchronizer(this, _component);
        }

		#region IOutlinerItem members
		Image Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem.Image
		{
			get
			{
                return Jalnora.Common.Helpers.GDI.GdiHelper.ToBitmap(Jalnora.Elderen.UI.Resources.Images.Printblock); 
			}
		}

		string Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem.Text
		{
			get
			{
				return Name;
			}
		}

		/// <summary>
		/// Lists band children that implement IOutlinerItem, then hidden ones. For example, two
		/// placed labels and one removed control give three entries, with the removed one last.
		/// </summary>
		Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem[] Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem.Children
		{
			get
			{
				ArrayList items = new ArrayList();

				foreach (object obj in Controls)
				{
					IOutlinerItem item = obj as IOutlinerItem;

					if (item != null)
						items.Add(item);
				}

				foreach (IReportControl control in m_RemovedControls)
				{
					IOutlinerItem item = control as IOutlinerItem;

					if (item != null)
						items.Add(item);
				}

				return (IOutlinerItem[]) items.ToArray(typeof(IOutlinerItem));
			}
		}

		/// <summary>
		/// Counts hidden controls too, so a band whose only children are removed ones can still be
		/// expanded.
		/// </summary>
		bool Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem.HasChildren
		{
			get
			{
				return HasChildren || m_RemovedControls.Count > 0;
			}
		}

		void Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem.OnMouseEnter()
		{
		}

		void Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem.OnMouseLeave()
		{
		}

		/// <summary>
		/// Selects the band in the designer when a selection service is available; otherwise
		/// nothing happens.
		/// </summary>
		void Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem.OnSelect()
		{
			ISelectionService service = (ISelectionService)GetService(typeof(ISelectionService));
			if (service != null)
			{
				service.SetSelectedComponents(new object[] {this});
			}
		}
		#endregion

		#region IOutlinerItem_DragDrop
		void Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem_DragDrop.Remove()
		{
			if (Parent != null)
			{
				Parent.Controls.Remove(this);
			}
		}

		/// <summary>
		/// The clone gets a new PrintBlock built from the current one and its own synchronizer.
		/// </summary>
		Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem_DragDrop.Clone()
		{
            return new GxGroupHeader(new PrintBlock(_component));
		}

		/// <summary>
		/// Accepts report controls but refuses other bands.
		/// </summary>
		bool Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem_DragDrop.CanAdd(Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem item)
		{
			return (item is IReportControl) && !(item is IReportBandControl);
		}

		/// <summary>
		/// Returns false when there is no designer host. A control with no parent is first added to
		/// the host container. Any control not already in this band is moved into it through its
		/// designer, keeping its location and bounds.
		/// </summary>
		private bool AddControl(XRControl control)
		{
			IDesignerHost host = (IDesignerHost)GetService(typeof(IDesignerHost));
			if (host == null)
			{
				return false;
			}

			if (control.Parent == null)
			{
				ReportDesigner.AddToContainer(host, control);
			}

			if (control.Parent != this)
			{
				XRControlDesigner designer = (XRControlDesigner)host.GetDesigner(control);
				designer.MoveControl(this, control.Location, control.Bounds);
			}

			return true;
		}

		Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem_DragDrop.Add(Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem item)
		{
			XRControl control = item as XRControl;

			if ((control != null) && AddControl(control))
				return item;

			return null;
		}

		/// <summary>
		/// Both items must be XRControls, and afterItem must already be a child. After AddControl,
		/// the control is moved to the index afterItem had, so it takes afterItem's position in the
		/// collection.
		/// </summary>
		Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem_DragDrop.Insert(Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem afterItem, Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem item)
		{
			XRControl control = item as XRControl;
			XRControl after = afterItem as XRControl;

			if ((control != null) && (after != null))
			{
				int afterIndex = Controls.IndexOf(after);
				if (afterIndex >= 0 && AddControl(control))
				{
					Controls.SetChildIndex(control, afterIndex);
					return item;
				}
			}

			return null;
		}
		#endregion

		#region IOutlinerItem_Active

		/// <summary>
		/// The band is always reported as active, unlike attribute controls, which follow Visible.
		/// </summary>
		bool Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem_Active.IsActive
		{
			get { return true; }
		}

		#endregion

		#region IOutlinerItem_ContextMenu

		void Jalnora.Architecture.UI.Framework.Controls.IOutlinerItem_ContextMenu.ShowContextMenu(Point pt)
		{
		}

		#endregion
		#region IOutlinerItem3
		/// <summary>
		/// Raised by Activate and by the hidden-control path of OnControlRemoved.
		/// </summary>
		public event EventHandler ChildrenChanged;

		private void OnChildrenChanged()
		{
			if (ChildrenChanged != null)
				ChildrenChanged(this, EventArgs.Empty);
		}

		public event EventHandler PropertyChanged;

		private void OnPropertyChanged()
		{
			if (PropertyChanged != null)
				PropertyChanged(this, EventArgs.Empty);
		}
		#endregion

		/// <summary>
		/// Serializes the PrintBlock; the streaming context is built from its KBObject and disposed
		/// once writing ends.
		/// </summary>
		protected override void SaveLayoutInternal(Stream stream)
		{
			using (LayoutStreamingContext ctx = new LayoutStreamingContext(ReportComponent.KBObject))
			{
				ReportLayoutConverter.SerializeToStream(ReportComponent, stream, ctx);
			}
		}

		/// <summary>
		/// A result that is not a PrintBlock leaves the band unchanged. Otherwise UpdateFrom swaps
		/// both the model and the synchronizer.
		/// </summary>
		protected override void LoadLayoutInternal(Stream stream)
		{
			using (LayoutStreamingContext ctx = new LayoutStreamingContext(ReportComponent.KBObject))
			{
				PrintBlock printBlock = ReportLayoutConverter.DeserializeFromStream(stream, ctx) as PrintBlock;
				if (printBlock != null)
					UpdateFrom(printBlock);
			}
		}

		/// <summary>
		/// Passes straight through to the band's own Visible.
		/// </summary>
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
