/*
 * Lists the current model's unreferenced objects in one group and opens them on double-click.
 * InitializeData gets the unreferenced entity keys and skips objects whose stored IsMain is true
 * as well as Group objects. It adds one row per remaining object, with the key in Tag and an icon
 * keyed by the type name, so each type's bitmap enters the image list only once. Rows are appended
 * without clearing the list. The constructor relies on the designer having created group 0, which
 * every row joins.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Packages.Elderen.UI.Resources;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Packages.Elderen.UI.InformationWidgets
{
	public class ObjectsWidget : UserControl
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ListView listView1;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ImageList imageList1;

		public ObjectsWidget()
		{
			InitializeComponent();

			imageList1.ImageSize = ScreenDPI.DefaultImageSize;
			listView1.SmallImageList = imageList1;

			listView1.Groups[0].Header = Messages.MHNotReferenced;

			listView1.DoubleClick += new EventHandler(listView1_DoubleClick);
		}

		void listView1_DoubleClick(object sender, EventArgs e)
		{
			foreach (ListViewItem item in listView1.SelectedItems)
			{
				// Rows without an EntityKey tag are skipped. Every other selected row has its
				// object opened at the current version.
				EntityKey key = item.Tag as EntityKey;
				if (key != null)
				{
					KBObject obj = KBObject.Get(UIServices.KB.CurrentModel, key);
					UIServices.Objects.Open(obj, OpenDocumentOptions.CurrentVersion);
				}
			}
		}

		internal void InitializeData()
		{
			foreach (EntityKey key in UIServices.KB.CurrentKB.GetUnReferencedEntities(UIServices.KB.CurrentModel))
			{
				KBObject obj = KBObject.Get(UIServices.KB.CurrentModel, key);
				if (obj.GetStoredPropertyValue<bool>("IsMain") || obj is Jalnora.Elderen.Common.Objects.Group)
					continue;

				ListViewItem item = new ListViewItem(obj.Name);
				item.Group = listView1.Groups[0];
				item.Tag = key;

				KBObjectDescriptor objDesc = obj.TypeDescriptor;
				if (!imageList1.Images.ContainsKey(objDesc.Name))
				{
					imageList1.Images.Add(objDesc.Name, objDesc.Bitmap);
				}
				item.ImageKey = objDesc.Name;
				listView1.Items.Add(item);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjectsWidget));
			this.listView1 = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.SuspendLayout();
			// 
			// listView1
			// 
			this.listView1.AccessibleDescription = null;
			this.listView1.AccessibleName = null;
			resources.ApplyResources(this.listView1, "listView1");
			this.listView1.BackgroundImage = null;
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1});
			this.listView1.Font = null;
			this.listView1.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
			((System.Windows.Forms.ListViewGroup)(resources.GetObject("listView1.Groups")))});
			this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.listView1.Name = "listView1";
			this.listView1.UseCompatibleStateImageBehavior = false;
			this.listView1.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			resources.ApplyResources(this.columnHeader1, "columnHeader1");
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			resources.ApplyResources(this.imageList1, "imageList1");
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// ObjectsWidget
			// 
			resources.ApplyResources(this, "$this");
			this.AccessibleName = null;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.Controls.Add(this.listView1);
			this.Font = null;
			this.Name = "ObjectsWidget";
			this.ResumeLayout(false);
		}

		#endregion
	}
}
