/*
 * Borderless, always-on-top picker that lists GeneXus installations as owner-drawn tiles in a
 * "custom" and an "installed" group. When one is chosen, it sets SelectedInstance and closes with
 * DialogResult.OK. Adding or deleting a custom entry updates m_CustomLocations and rewrites the
 * file through CustomLocationsHandler. Folder and delete buttons live inside the list view and are
 * moved onto the selected tile on draw, scroll, wheel and selection. Losing activation, or
 * pressing Escape, closes with Cancel.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using RenteVel.Installations;

namespace RenteVel
{
	internal class ValmeTo : Form
	{
		/// <summary>
		/// Capacity given to the path buffer, since the shell call may write a path back into it.
		/// </summary>
		private const int MAX_PATH = 260;

		/// <summary>
		/// Set while the add-file dialog is open, so the deactivation that dialog causes does not
		/// cancel this form.
		/// </summary>
		private bool m_AvoidClosing;
		/// <summary>
		/// Directories of custom entries, with no duplicate check; this whole list is what gets
		/// saved.
		/// </summary>
		private List<string> m_CustomLocations;
		private IProgress<(ListViewItem Item, InstanceItem Instance)> m_GetProductNameProgress;
		private System.Threading.CancellationTokenSource m_Cancellation;

		public ValmeTo()
		{
			InitializeComponent();
			Load += ValmeTo_Load;
			listView.MouseWheel += listView_MouseWheel;
			listView.KeyDown += listView_KeyDown;
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			base.OnPaintBackground(e);
			// Draw border
			Pen borderPen = SystemPens.WindowFrame;
			// Width and height shrink by the pen width so the right and bottom edges stay inside:
			// with a 1-pixel pen over 412x420 the frame spans pixels 0 to 411 and 0 to 419.
			Rectangle rect = e.ClipRectangle;
			rect.Width -= (int)borderPen.Width;
			rect.Height -= (int)borderPen.Width;
			e.Graphics.DrawRectangle(borderPen, rect);
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			m_Cancellation?.Cancel();
			base.OnFormClosing(e);
		}

		#region Load

		private void ValmeTo_Load(object sender, EventArgs e)
		{
			m_CustomLocations = new List<string>();
			m_GetProductNameProgress = new Progress<(ListViewItem Item, InstanceItem Instance)>(p =>
			{
				p.Item.SubItems[(int)ColumnIndex.ProductVersion].Text = p.Instance.ProductVersion;
			});
			m_Cancellation = new System.Threading.CancellationTokenSource();
			foreach (var instance in InstallationsHandler.GetAll())
			{
				LoadInstallation(instance);
			}
			// Selecting the first tile raises SelectedIndexChanged, which enables Open and shows
			// the folder button.
			if (listView.Items.Count > 0)
			{
				listView.Items[0].Selected = true;
			}
		}

		/// <summary>
		/// Icons are cached in imageList keyed by directory, so installations sharing a folder
		/// share an icon. The version is read synchronously, and the item goes into the group whose
		/// Name equals instance.GroupName.
		/// </summary>
		private void LoadInstallation(InstanceItem instance)
		{
			int index = imageList.Images.IndexOfKey(instance.Path);
			if (index < 0)
			{
				using (Icon icon = ExtractAssociatedIcon(instance.InstanceFullPath))
				{
					imageList.Images.Add(instance.Path, icon);
				}
				index = imageList.Images.IndexOfKey(instance.Path);
			}
			instance.LoadProductVersion();
			ListViewItem listItem = new ListViewItem(new string[] { instance.ProductVersion, instance.Path }, index, listView.Groups[instance.GroupName]) { Tag = instance };
			listView.Items.Add(listItem);
			if (instance.Type == InstanceType.Custom)
			{
				m_CustomLocations.Add(instance.Path);
			}
		}
		/// <summary>
		/// Copies the path into a MAX_PATH buffer because the native call reads and may rewrite it;
		/// returns null when no icon handle comes back.
		/// </summary>
		private static Icon ExtractAssociatedIcon(string filePath)
		{
			// https://stackoverflow.com/questions/5855323/why-does-icon-extractassociatedicon-not-get-the-correct-icon
			StringBuilder buf = new StringBuilder(MAX_PATH);
			buf.Append(filePath);
			int index = 0;
			IntPtr result = ExtractAssociatedIcon(new HandleRef(null, IntPtr.Zero), buf, ref index);
			if (result != IntPtr.Zero)
			{
				return Icon.FromHandle(result);
			}
			return null;
		}

		// https://stackoverflow.com/questions/5855323/why-does-icon-extractassociatedicon-not-get-the-correct-icon
		[DllImport("shell32.dll", CharSet = CharSet.Auto)]
		internal static extern IntPtr ExtractAssociatedIcon(HandleRef hInst, StringBuilder iconPath, ref int index);

		#endregion

		#region List view

		private void listView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// A double click on empty space gives a null item, which SelectInstance ignores.
			ListViewHitTestInfo info = listView.HitTest(e.Location);
			SelectInstance(info.Item);
		}

		protected override void OnDeactivate(EventArgs e)
		{
			base.OnDeactivate(e);
			// Acts like a popup: switching to another window cancels, unless the add dialog is
			// open or a result is already set.
			if (!m_AvoidClosing && DialogResult == DialogResult.None)
			{
				DialogResult = DialogResult.Cancel;
			}
		}

		private void listView_DrawItem(object sender, DrawListViewItemEventArgs e)
		{
			e.DrawBackground();
			// Draw rounded rectangle
			if (e.Item.Selected)
			{
				var bounds = e.Bounds;
				RectangleF rect = bounds;
				// Shrinking by half a pixel puts the 1-pixel outline on pixel centers inside the
				// tile.
				rect.Inflate(-.5f, -.5f);
				using (var path = RoundedRect(rect, 3))
				{
					using (Brush brush = new LinearGradientBrush(rect,							// Rectangle used to define the size of the gradient.
														Color.AliceBlue,					// Color at the start of the gradient.
														SystemColors.GradientInactiveCaption,		// Color at the end of the gradient.
														LinearGradientMode.Vertical))		// Gradient is drawn in vertical direction
					{
						e.Graphics.FillPath(brush, path);
					}
					e.Graphics.DrawPath(Pens.LightSteelBlue, path);
				}
				UpdateSelectedItemButtons(e.Item);
			}
			// Calculate draw bounds
			Rectangle iconBounds = e.Item.GetBounds(ItemBoundsPortion.Icon);
			// Right-aligns the image within the icon area and centers it vertically: a 60-high
			// area with a 32-high image gives a top offset of 14.
			iconBounds.X = iconBounds.X + iconBounds.Width - listView.LargeImageList.ImageSize.Width;
			iconBounds.Y = iconBounds.Y + (iconBounds.Height - listView.LargeImageList.ImageSize.Height) / 2;
			// Draw icon
			listView.LargeImageList.Draw(e.Graphics, iconBounds.Location, e.Item.ImageIndex);
			// Cache overdraw point
			var point = iconBounds.Location;
			// Move over a bit
			point.Offset(imageList.ImageSize.Width + 20, 0);
			// Draw version
			DrawSubItem(e.Graphics, e.Item.SubItems[(int)ColumnIndex.ProductVersion], point, SystemBrushes.ControlText);
			// Move down
			point = iconBounds.Location;
			point.Offset(imageList.ImageSize.Width + 15, 20);
			// Draw path
			DrawSubItem(e.Graphics, e.Item.SubItems[(int)ColumnIndex.Path], point, SystemBrushes.GrayText);
		}

		private void DrawSubItem(Graphics g, ListViewItem.ListViewSubItem subItem, Point location, Brush brush)
		{
			var drawAt = subItem.Bounds;
			drawAt.Offset(location);
			g.DrawString(subItem.Text, subItem.Font, brush, drawAt);
		}

		/// <summary>
		/// Builds the outline clockwise from four quarter arcs in diameter-sized corner squares;
		/// radius 0 gives a plain rectangle. With radius 3 each arc sits in a 6x6 square.
		/// </summary>
		public static GraphicsPath RoundedRect(RectangleF bounds, int radius)
		{
			// https://stackoverflow.com/a/1378924
			int diameter = radius * 2;
			Size size = new Size(diameter, diameter);
			RectangleF arc = new RectangleF(bounds.Location, size);
			GraphicsPath path = new GraphicsPath();

			if (radius == 0)
			{
				path.AddRectangle(bounds);
				return path;
			}

			// top left arc  
			path.AddArc(arc, 180, 90);

			// top right arc  
			arc.X = bounds.Right - diameter;
			path.AddArc(arc, 270, 90);

			// bottom right arc  
			arc.Y = bounds.Bottom - diameter;
			path.AddArc(arc, 0, 90);

			// bottom left arc 
			arc.X = bounds.Left;
			path.AddArc(arc, 90, 90);

			path.CloseFigure();
			return path;
		}

		/// <summary>
		/// Arrow keys on a group's edge item jump to the neighbouring group. The first function
		/// gives the edge index, the third the target group, and the second the item entered there.
		/// Example: Down on the last of three custom items (index 2) selects item 0 of group 1.
		/// </summary>
		private void listView_KeyDown(object sender, KeyEventArgs e)
		{
			Func<ListView.ListViewItemCollection, int> getFirstItemIndex;
			Func<ListView.ListViewItemCollection, int> getLastItemIndex;
			Func<int, int> getFirstGroupIndex;
			switch (e.KeyCode)
			{
				case Keys.Up:
					getFirstItemIndex = items => 0;
					getLastItemIndex = items => items.Count - 1;
					getFirstGroupIndex = (grpIdx) => grpIdx - 1;
					break;
				case Keys.Down:
					getFirstItemIndex = items => items.Count - 1;
					getLastItemIndex = items => 0;
					getFirstGroupIndex = (grpIdx) => grpIdx + 1;
					break;
				default:
					return;
			}
			var selected = listView.SelectedItems.Count > 0 ? listView.SelectedItems[0] : listView.FocusedItem;
			if (selected != null)
			{
				var group = selected.Group;
				if (group.Items.IndexOf(selected) == getFirstItemIndex(group.Items))
				{
					int grpIdx = getFirstGroupIndex(listView.Groups.IndexOf(group));
					if (grpIdx >= 0 && grpIdx < listView.Groups.Count)
					{
						var grp = listView.Groups[grpIdx];
						int idx = getLastItemIndex(grp.Items);
						if (idx >= 0 && idx < grp.Items.Count)
						{
							grp.Items[idx].Selected = true;
							grp.Items[idx].Focused = true;
							listView.EnsureVisible(grp.Items[idx].Index);
						}
					}
					// Marked handled at any group edge, even when no neighbouring group or item
					// exists, so the default arrow handling never runs there.
					e.Handled = true;
				}
			}
		}

		private void listView_Scroll(object sender, ScrollEventArgs e)
		{
			UpdateSelectedItemsButtons();
		}

		private void listView_SelectedIndexChanged(object sender, EventArgs e)
		{
			UpdateSelectedItemsButtons();
			btnOpen.Enabled = listView.SelectedItems.Count == 1;
		}

		private void listView_MouseWheel(object sender, MouseEventArgs e)
		{
			UpdateSelectedItemsButtons();
		}

		private void UpdateSelectedItemsButtons()
		{
			if (listView.SelectedItems.Count == 0)
			{
				btnOpenFolder.Visible = false;
				btnDelete.Visible = false;
			}
			else
			{
				btnOpenFolder.Visible = true;
				UpdateSelectedItemButtons(listView.SelectedItems[0]);
			}
		}

		private void UpdateSelectedItemButtons(ListViewItem selected)
		{
			// Places the folder button 5 pixels below the tile top and delete 2 pixels under it;
			// all three updates run only when that top differs from the folder button's current
			// top.
			var bounds = selected.Bounds;
			int top = bounds.Top + 5;
			if (btnOpenFolder.Top != top)
			{
				btnOpenFolder.Top = top;
				btnDelete.Top = btnOpenFolder.Bottom + 2;
				btnDelete.Visible = (selected.Tag as InstanceItem)?.AllowRemove == true;
			}
		}

		private void listView_ClientSizeChanged(object sender, EventArgs e)
		{
			var tileSize = listView.TileSize;
			var bounds = listView.ClientRectangle;
			var clientSize = bounds.Size;
			// Keeping tile width equal to client width gives one tile per row; buttons are
			// right-aligned 8 pixels in, so a 388-wide list and a 24-wide button give Left 356.
			if (clientSize.Width != tileSize.Width)
			{
				tileSize.Width = clientSize.Width;
				listView.TileSize = tileSize;
				btnOpenFolder.Left = bounds.Right - btnOpenFolder.Width - 8;
				btnDelete.Left = bounds.Right - btnDelete.Width - 8;
			}
		}

		#endregion

		#region Buttons

		private void btnOpenFolder_Click(object sender, EventArgs e)
		{
			// Indexing SelectedItems throws when nothing is selected; this button is only visible
			// while an item is selected.
			if (listView.SelectedItems[0]?.Tag is InstanceItem instance)
			{
				Process.Start(instance.Path);
			}
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			// This button is shown only for tiles whose InstanceItem allows removal. List.Remove
			// drops the first matching directory, then the whole list is saved.
			var selected = listView.SelectedItems[0];
			if (selected.Tag is InstanceItem instance)
			{
				selected.Remove();
				m_CustomLocations.Remove(instance.Path);
				CustomLocationsHandler.SaveCustomLocations(m_CustomLocations);
			}
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			m_AvoidClosing = true;
			try
			{
				using (OpenFileDialog diag = new OpenFileDialog())
				{
					diag.Title = "Add custom GeneXus location";
					diag.Filter = "GeneXus.exe|GeneXus.exe";
					diag.CheckFileExists = true;
					diag.Multiselect = false;
					if (diag.ShowDialog(this) == DialogResult.OK)
					{
						string location = diag.FileName;
						// Checked again because a typed file name is not limited by the dialog's
						// filter.
						if (StringComparer.OrdinalIgnoreCase.Equals(Path.GetFileName(location), "GeneXus.exe"))
						{
							LoadInstallation(new InstanceItem(location, InstanceType.Custom));
							// LoadInstallation has just added the directory to m_CustomLocations,
							// so this saves it.
							CustomLocationsHandler.SaveCustomLocations(m_CustomLocations);
						}
						else
						{
							MessageBox.Show(this, "The selected file is not a valid GeneXus.exe instance", "GeneXus Selector", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
					}
				}
			}
			finally
			{
				m_AvoidClosing = false;
			}
		}

		private void btnOpen_Click(object sender, EventArgs e)
		{
			SelectInstance(listView.SelectedItems[0]);
		}

		private void SelectInstance(ListViewItem item)
		{
			if (item?.Tag is InstanceItem instance)
			{
				SelectedInstance = instance;
				// Setting DialogResult closes a form shown with ShowDialog; SelectedInstance is
				// only set on this path.
				DialogResult = DialogResult.OK;
			}
		}

		#endregion

		#region Props

		public InstanceItem SelectedInstance { get; private set; }

		#endregion

		#region Keyboard handling

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (e.KeyData == Keys.Escape)
			{
				e.Handled = true;
				DialogResult = DialogResult.Cancel;
			}
			base.OnKeyDown(e);
		}

		#endregion

		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components;
		private Label label1;
		private ScrollingListView listView;
		private ImageList imageList;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ImageList btnIcons;
		private Button btnOpenFolder;
		private Button btnDelete;
		private ToolTip toolTip;
		private Button btnAdd;
		private Button btnOpen;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Group Names "custom" and "installed" must match InstanceItem.GroupName. The folder and
		/// delete buttons are children of listView, so their positions use the same coordinates as
		/// item bounds.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValmeTo));
			ListViewGroup listViewGroup1 = new ListViewGroup("Custom versions", HorizontalAlignment.Left);
			ListViewGroup listViewGroup2 = new ListViewGroup("Installed versions", HorizontalAlignment.Left);
			this.label1 = new Label();
			this.btnIcons = new ImageList(this.components);
			this.imageList = new ImageList(this.components);
			this.toolTip = new ToolTip(this.components);
			this.btnAdd = new Button();
			this.btnDelete = new Button();
			this.btnOpenFolder = new Button();
			this.btnOpen = new Button();
			this.listView = new ScrollingListView();
			this.columnHeader1 = new ColumnHeader();
			this.columnHeader2 = new ColumnHeader();
			this.listView.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(18, 35);
			this.label1.Name = "label1";
			this.label1.Size = new Size(207, 13);
			this.label1.TabIndex = 1;
			this.label1.Text = "Choose a GeneXus installation to continue";
			// 
			// btnIcons
			// 
			this.btnIcons.ImageStream = ((ImageListStreamer)(resources.GetObject("btnIcons.ImageStream")));
			this.btnIcons.TransparentColor = Color.Transparent;
			this.btnIcons.Images.SetKeyName(0, "OpenContent.ico");
			this.btnIcons.Images.SetKeyName(1, "CollectionItem_Delete.ico");
			this.btnIcons.Images.SetKeyName(2, "CollectionItem_Add.ico");
			// 
			// imageList
			// 
			this.imageList.ColorDepth = ColorDepth.Depth32Bit;
			this.imageList.ImageSize = new Size(32, 32);
			this.imageList.TransparentColor = Color.Transparent;
			// 
			// btnAdd
			// 
			this.btnAdd.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.btnAdd.ImageKey = "CollectionItem_Add.ico";
			this.btnAdd.ImageList = this.btnIcons;
			this.btnAdd.Location = new Point(377, 42);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new Size(24, 24);
			this.btnAdd.TabIndex = 2;
			this.toolTip.SetToolTip(this.btnAdd, "Add GeneXus installation");
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.ImageKey = "CollectionItem_Delete.ico";
			this.btnDelete.ImageList = this.btnIcons;
			this.btnDelete.Location = new Point(330, 150);
			this.btnDelete.Margin = new Padding(0);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new Size(24, 24);
			this.btnDelete.TabIndex = 3;
			this.toolTip.SetToolTip(this.btnDelete, "Remove installation");
			this.btnDelete.UseVisualStyleBackColor = true;
			this.btnDelete.Visible = false;
			this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
			// 
			// btnOpenFolder
			// 
			this.btnOpenFolder.ImageKey = "OpenContent.ico";
			this.btnOpenFolder.ImageList = this.btnIcons;
			this.btnOpenFolder.Location = new Point(330, 124);
			this.btnOpenFolder.Margin = new Padding(0);
			this.btnOpenFolder.Name = "btnOpenFolder";
			this.btnOpenFolder.Size = new Size(24, 24);
			this.btnOpenFolder.TabIndex = 2;
			this.toolTip.SetToolTip(this.btnOpenFolder, "Open installation folder");
			this.btnOpenFolder.UseVisualStyleBackColor = true;
			this.btnOpenFolder.Visible = false;
			this.btnOpenFolder.Click += new EventHandler(this.btnOpenFolder_Click);
			// 
			// btnOpen
			// 
			this.btnOpen.Enabled = false;
			this.btnOpen.Location = new Point(325, 387);
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Size = new Size(75, 23);
			this.btnOpen.TabIndex = 3;
			this.btnOpen.Text = "Open";
			this.btnOpen.UseVisualStyleBackColor = true;
			this.btnOpen.Click += new EventHandler(this.btnOpen_Click);
			// 
			// listView
			// 
			this.listView.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
			| AnchorStyles.Left)
			| AnchorStyles.Right)));
			this.listView.BorderStyle = BorderStyle.None;
			this.listView.Columns.AddRange(new ColumnHeader[] {
			this.columnHeader1,
			this.columnHeader2});
			this.listView.Controls.Add(this.btnDelete);
			this.listView.Controls.Add(this.btnOpenFolder);
			this.listView.FullRowSelect = true;
			listViewGroup1.Header = "Custom versions";
			listViewGroup1.Name = "custom";
			listViewGroup2.Header = "Installed versions";
			listViewGroup2.Name = "installed";
			this.listView.Groups.AddRange(new ListViewGroup[] {
			listViewGroup1,
			listViewGroup2});
			this.listView.HideSelection = false;
			this.listView.LargeImageList = this.imageList;
			this.listView.Location = new Point(12, 69);
			this.listView.MultiSelect = false;
			this.listView.Name = "listView";
			this.listView.OwnerDraw = true;
			this.listView.ShowItemToolTips = true;
			this.listView.Size = new Size(388, 312);
			this.listView.TabIndex = 0;
			this.listView.TileSize = new Size(388, 60);
			this.listView.UseCompatibleStateImageBehavior = false;
			this.listView.View = View.Tile;
			this.listView.Scroll += new ScrollEventHandler(this.listView_Scroll);
			this.listView.DrawItem += new DrawListViewItemEventHandler(this.listView_DrawItem);
			this.listView.SelectedIndexChanged += new EventHandler(this.listView_SelectedIndexChanged);
			this.listView.ClientSizeChanged += new EventHandler(this.listView_ClientSizeChanged);
			this.listView.MouseDoubleClick += new MouseEventHandler(this.listView_MouseDoubleClick);
			// 
			// ValmeTo
			// 
			this.AcceptButton = this.btnOpen;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.Window;
			this.ClientSize = new Size(412, 420);
			this.Controls.Add(this.btnOpen);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.listView);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = FormBorderStyle.None;
			this.KeyPreview = true;
			this.Name = "ValmeTo";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "GeneXus Selector";
			this.TopMost = true;
			this.listView.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
