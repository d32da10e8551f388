using System.ComponentModel;
using System.Windows.Forms;

namespace Jalnora.Wiki.UI.Common.Views
{
	public class BackLinksView : ViewBase
	{
		private IContainer components;

		private ListView listView1;

		private ColumnHeader columnHeader1;

		private ImageList imageList1;

		public override System.Drawing.Icon Icon => Resources.Icons.backlinks;

		public override bool IsVisible => true;

		public override Control ViewControl => this;

		public override string Title => Resources.Strings.BackLinks;

		public override string Name => "Back Links";

		public BackLinksView()
		{
			InitializeComponent();
			imageList1.ImageSize = Jalnora.Common.Helpers.GDI.ScreenDPI.DefaultImageSize;
			listView1.DoubleClick += listView1_DoubleClick;
			listView1.SizeChanged += listView1_SizeChanged;
			listView1.MouseClick += listView1_MouseClick;
		}

		private void listView1_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				System.Drawing.Point screen = listView1.PointToScreen(e.Location);
				Jalnora.Architecture.UI.Framework.Services.UIServices.Menu.ShowContextMenu(OwnerPackage.Guid, "WikiBacklinksContext", screen);
			}
		}

		private void listView1_SizeChanged(object sender, System.EventArgs e)
		{
			listView1.Columns[0].Width = listView1.Width - 5;
		}

		private void listView1_DoubleClick(object sender, System.EventArgs e)
		{
			if (listView1.SelectedItems.Count == 1)
			{
				WikiManager.Instance.OpenDocument(listView1.SelectedItems[0].Tag as Jalnora.Architecture.Common.Objects.KBObject, Jalnora.Architecture.UI.Framework.Services.OpenDocumentOptions.CurrentVersion);
			}
		}

		public override bool SetDocumentation(Jalnora.Elderen.Common.Parts.IDocumentation doc)
		{
			listView1.Items.Clear();
			imageList1.Images.Clear();
			if (doc is Jalnora.Elderen.Common.Parts.DocumentationPart documentationPart)
			{
				System.Collections.Generic.IEnumerable<Jalnora.Udm.Framework.EntityKey> backLinks = WikiManager.Provider.GetBackLinks(documentationPart);
				foreach (Jalnora.Udm.Framework.EntityKey item in backLinks)
				{
					Jalnora.Architecture.Common.Objects.KBObject kBObject = Jalnora.Architecture.Common.Objects.KBObject.Get(Jalnora.Architecture.UI.Framework.Services.UIServices.KB.CurrentModel, item);
					Jalnora.Architecture.Common.Descriptors.KBObjectDescriptor descriptor = GetDescriptor(kBObject.Type);
					if (!imageList1.Images.ContainsKey(descriptor.Prefix))
					{
						imageList1.Images.Add(descriptor.Prefix, descriptor.Icon);
					}
					ListViewItem item2 = new ListViewItem(kBObject.Name)
					{
						Tag = kBObject,
						ImageKey = descriptor.Prefix
					};
					listView1.Items.Add(item2);
				}
			}
			return true;
		}

		public override bool Exec(Jalnora.Common.Framework.Commands.CommandKey cmdKey, Jalnora.Common.Framework.Commands.CommandData commandData)
		{
			if (cmdKey.Name == "GotoDocPage")
			{
				if (listView1.SelectedItems.Count == 1)
				{
					WikiManager.Instance.OpenDocument(listView1.SelectedItems[0].Tag as Jalnora.Architecture.Common.Objects.KBObject, Jalnora.Architecture.UI.Framework.Services.OpenDocumentOptions.CurrentVersion);
				}
			}
			else if (cmdKey.Name == "OpenObjectFromWiki")
			{
				if (listView1.SelectedItems.Count == 1)
				{
					Jalnora.Architecture.UI.Framework.Services.UIServices.Objects.Open(listView1.SelectedItems[0].Tag as Jalnora.Architecture.Common.Objects.KBObject, Jalnora.Architecture.UI.Framework.Services.OpenDocumentOptions.CurrentVersion);
				}
				return true;
			}
			return false;
		}

		public override bool QueryState(Jalnora.Common.Framework.Commands.CommandKey cmdKey, Jalnora.Common.Framework.Commands.CommandData commandData, ref Jalnora.Common.Framework.Commands.CommandStatus status)
		{
			if (cmdKey.Name == "GotoDocPage" && listView1.SelectedItems.Count == 1)
			{
				status.State = Jalnora.Common.Framework.Commands.CommandState.Enabled;
				status.Text = string.Format("Open {0} documentation", (listView1.SelectedItems[0].Tag as Jalnora.Architecture.Common.Objects.KBObject).Name);
				return true;
			}
			if (cmdKey.Name == "OpenObjectFromWiki")
			{
				if (listView1.SelectedItems.Count == 1)
				{
					Jalnora.Architecture.Common.Objects.KBObject kBObject = listView1.SelectedItems[0].Tag as Jalnora.Architecture.Common.Objects.KBObject;
					if (!Jalnora.Elderen.Common.Wiki.KBObjectTypeMapper.IsWikiType(kBObject.Type.ToString()))
					{
						status.State = Jalnora.Common.Framework.Commands.CommandState.Enabled;
						status.Text = string.Format(Jalnora.Elderen.UI.Resources.Strings.OpenSelectedObject + " {0}:{1}", GetDescriptor(kBObject.Type).Prefix, kBObject.Name);
						return true;
					}
				}
				status.State = Jalnora.Common.Framework.Commands.CommandState.Disabled;
				status.Text = Jalnora.Elderen.UI.Resources.Strings.wrdOpenObject;
				return true;
			}
			return false;
		}

		private static Jalnora.Architecture.Common.Descriptors.KBObjectDescriptor GetDescriptor(System.Guid guid)
		{
			return Jalnora.Architecture.Common.Packages.PackageManager.Manager.GetKBObjectDescriptor(guid);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Jalnora.Wiki.UI.Common.Views.BackLinksView));
			this.listView1 = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.SuspendLayout();
			// 
			// listView1
			// 
			this.listView1.AccessibleDescription = null;
			this.listView1.AccessibleName = null;
			this.listView1.Activation = System.Windows.Forms.ItemActivation.OneClick;
			resources.ApplyResources(this.listView1, "listView1");
			this.listView1.BackgroundImage = null;
			this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
			this.listView1.Font = null;
			this.listView1.FullRowSelect = true;
			this.listView1.GridLines = true;
			this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listView1.Name = "listView1";
			this.listView1.SmallImageList = this.imageList1;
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
			this.imageList1.TransparentColor = global::System.Drawing.Color.Transparent;
			// 
			// BackLinksView
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.Controls.Add(this.listView1);
			this.Font = null;
			this.Name = "BackLinksView";
			this.ResumeLayout(false);

		}
	}
}
