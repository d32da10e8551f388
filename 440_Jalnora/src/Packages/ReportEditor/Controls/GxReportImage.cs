/*
 * Shows a report image component as a DevExpress picture box on the design surface and as a leaf
 * entry in the outliner. The ReportImage is the model. UpdateFrom installs it, copies its common
 * settings onto the control, loads its image into an ImageWrapper that this control owns and
 * disposes, and binds a fresh property synchronizer to both. Adding a control whose component has
 * no image reference first opens an image picker. Layout loading and outliner cloning both rebuild
 * the control through a ReportImage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Resources;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.IO;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Parts.Layout;
using Jalnora.Elderen.UI.Common.TypeEditors;
using DevExpress.XtraReports.UI;

using Jalnora.Elderen.UI.Resources;
using Jalnora.Common;

namespace Jalnora.Packages.ReportEditor.Controls
{
	public class GxReportImage : XRPictureBox, IReportControl, IOutlinerItem3, IOutlinerItem_Refresh
	{
		private ReportImage _component;
		private PropertySynchronizer _synchronizer;
		
		/// <summary>
		/// Wraps a new ReportImage; whether that component already has an ImageReference decides
		/// whether OnControlAdding asks the user for one.
		/// </summary>
		public GxReportImage()
			: this(new ReportImage())
		{
		}

		public GxReportImage(ReportImage reportImage)
		{
			UpdateFrom(reportImage);
		}

		public IReportComponent ReportComponent { get { return _component; } }

		public int Id { get { return _component.Id; } set { _component.Id = value; } }

		public void OnControlRenamed()
		{
			// The synchronizer always exists here, because both constructors go through
			// UpdateFrom.
			_synchronizer.OnControlRenamed();
		}


		/// <summary>
		/// Returns true at once when an image is already referenced. Otherwise it shows the image
		/// editor for the document's object. On OK, the component is bound to that object and then
		/// given the chosen reference. A cancelled dialog, or an OK with no value, leaves the
		/// reference null and returns false, which refuses the add.
		/// </summary>
		public bool OnControlAdding(Jalnora.Architecture.UI.Framework.Objects.IGxDocument document)
		{
			if (_component.ImageReference != null)
				return true;

			using (LocalizableImageEditorControl imageEditor = new LocalizableImageEditorControl())
			{
				imageEditor.Model = document.Object.Model;
				imageEditor.KBObject = document.Object;
				if (imageEditor.ShowDialog(UIServices.Environment.MainWindow) == DialogResult.OK)
				{
					// The component must belong to the document's object, because the outliner
					// text resolves the reference's name against that object's model.
					if (_component.KBObject == null || _component.KBObject != document.Object)
					{
						_component.KBObject = document.Object;
					}
					_component.ImageReference = (KBObjectReference)imageEditor.Value;
				}
			}
			return (_component.ImageReference != null); ;
		}

		public void UpdateFrom(ReportImage reportImage)
		{
			_component = reportImage;
			ReportControlHelper.UpdateFromReportComponent(this, reportImage);
			// Each UpdateFrom call, including one made by a layout reload, loads a new wrapper, so
			// the previous one is disposed before it is replaced.
			if (m_ImageWrapper != null)
				m_ImageWrapper.Dispose();

			m_ImageWrapper = reportImage.GetImage();
			if (m_ImageWrapper != null)
				Image = m_ImageWrapper.Image;
			// Set after the component's settings are copied, so the image is stretched to the
			// control's bounds whatever sizing the component carried.
			Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;

			// A new synchronizer is created per component, so after a reload it tracks the
			// replacement instead of the old model.
			_synchronizer = new ImagePropertySynchronizer(this, _component);
		}

		ImageWrapper m_ImageWrapper;
		/// <summary>
		/// The wrapper is released after the base dispose, and the field is cleared so a second
		/// Dispose call skips it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);

			if (m_ImageWrapper != null)
			{
				m_ImageWrapper.Dispose();
				m_ImageWrapper = null;
			}
		}

		/// <summary>
		/// This applies only when the image is being moved away from an existing parent. Without a
		/// knowledge manager, the move is dropped and the image is only shifted up to fit its
		/// current parent: Top 90 and Height 20 in a parent of height 100 becomes Top 80. With a
		/// knowledge manager, the old band is told of the removal before the base reparents.
		/// </summary>
		protected override void SetParent(XRControl value)
		{
			if (Parent != null && value != Parent)
			{
				if (!BLServices.IsKnowledgeManagerAvailable)
				{
					if ((this.Top + this.Height) > Parent.Height)
						this.Top = Parent.Height - this.Height;
					return;
				}
				IReportBandControl bandControl = Parent as IReportBandControl;
				if (bandControl != null)
				{
					bandControl.OnControlRemoved(this);
				}
			}
			base.SetParent(value);
		}

		#region IOutlinerItem Members

		System.Drawing.Image IOutlinerItem.Image
		{
			get { return Images.Image.ToBitmap(); }
		}

		string IOutlinerItem.Text
		{
			get
			{
				// Falls back to the bare control name when any piece needed to resolve the
				// reference's name is missing.
				if (null == _component || _component.KBObject == null || _component.ImageReference == null)
				{
					return this.Name;
				}

				return String.Format("{0} ({1})", Name, _component.ImageReference.GetName(_component.KBObject.Model));
			}
		}

		IOutlinerItem[] IOutlinerItem.Children
		{
			get { return null; }
		}

		bool IOutlinerItem.HasChildren
		{
			get { return false; }
		}

		void IOutlinerItem.OnMouseEnter()
		{
		}

		void IOutlinerItem.OnMouseLeave()
		{
		}

		void IOutlinerItem.OnSelect()
		{
			ISelectionService selectionService = this.GetService(typeof(ISelectionService)) as ISelectionService;
			if (selectionService != null)
			{
				selectionService.SetSelectedComponents(new object[] { this });
			}
		}
		#endregion

		#region IOutlinerItem_DragDrop Members

		void IOutlinerItem_DragDrop.Remove()
		{
			if ((Parent != null))
				Parent.Controls.Remove(this);
		}

		IOutlinerItem IOutlinerItem_DragDrop.Clone()
		{
			// The clone gets a new ReportImage built from this component, wrapped in a new control
			// through the same UpdateFrom path.
			return new GxReportImage(new ReportImage(_component));
		}

		/// <summary>
		/// Images are leaves in the outliner: nothing can be dropped onto them, and Add and Insert
		/// return null.
		/// </summary>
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
		#endregion

		#region IOutlinerItem_Active Members

		bool IOutlinerItem_Active.IsActive
		{
			get { return this.Visible; }
		}

		void IOutlinerItem_ContextMenu.ShowContextMenu(Point pt)
		{
			// Only a hidden image shows the inactive context menu; a visible one shows none from
			// here.
			if (!Visible)
			{
				UIServices.Menu.ShowContextMenu(UIPackageGuid.ReportEditor, "InactiveContext", pt);
			}
		}
		#endregion
		#region IOutlinerItem Members

		public event EventHandler ChildrenChanged;

		private void OnChildrenChanged()
		{
			if (ChildrenChanged != null)
				ChildrenChanged(this, EventArgs.Empty);
		}
		#endregion
		#region IOutlinerItem Members

		public event EventHandler PropertyChanged;

		private void OnPropertyChanged()
		{
			if (PropertyChanged != null)
				PropertyChanged(this, EventArgs.Empty);
		}
		#endregion

		#region Save/Load layout

		protected override void SaveLayoutInternal(System.IO.Stream stream)
		{
			// The context is created from the component's KBObject and disposed once writing
			// finishes.
			using (LayoutStreamingContext context = new LayoutStreamingContext(ReportComponent.KBObject))
			{
				ReportLayoutConverter.SerializeToStream(ReportComponent, stream, context);
			}
		}

		protected override void LoadLayoutInternal(System.IO.Stream stream)
		{
			using (LayoutStreamingContext context = new LayoutStreamingContext(ReportComponent.KBObject))
			{
				ReportImage reportImage = ReportLayoutConverter.DeserializeFromStream(stream, context) as ReportImage;
				// Content that is not a ReportImage makes the cast null, and the control keeps its
				// current component and image.
				if (reportImage != null)
				{
					this.UpdateFrom(reportImage);
				}
			}
		}
		#endregion
		#region IReportControl Members
		/// <summary>
		/// Forwards to the picture box's own Visible, which the outliner's IsActive and
		/// ShowContextMenu also read.
		/// </summary>
		bool IReportControl.Visible { get { return base.Visible; } set { base.Visible = value; } }

		#endregion
	}
}
