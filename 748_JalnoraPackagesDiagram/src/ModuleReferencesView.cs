/*
 * A WinForms control that shows which members of one module reference objects in a second module.
 * UpdateReferences draws the two modules as shapes joined by an arrow at the top. It lists every
 * member of the first module that references objects of the second module, and shows those
 * referenced objects in a tree grouped by visibility. Changing the list selection rebuilds the
 * tree. Selecting or focusing either control sets SelectedObjects, which raises
 * SelectedObjectsChanged, and a left double-click dispatches the open-selected-object command.
 * Resizing the view or moving the lower splitter repositions the two shapes under the split
 * columns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using System.Linq;

using Nevron.Diagram;
using Nevron.Diagram.WinForm;
using Nevron.GraphicsCore;
using Nevron.Dom;

using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Packages.Diagram.Shapes;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Elderen.UI.Resources;

using Infragistics.Win.Misc;

namespace Jalnora.Packages.Diagram
{
	public class ModuleReferencesView : UserControl
	{
		//==========================================================================
		private const int PADDING = 10;
		/// <summary>
		/// Minimum horizontal gap between the right edge of the first module shape and the left
		/// edge of the second.
		/// </summary>
		private const int ARROW_PADDING = 20;

		/// <summary>
		/// Backing field for SelectedObjects; null means nothing is selected.
		/// </summary>
		private ICollection m_SelectedObjects;

		//==========================================================================
		public ModuleReferencesView()
		{
			InitializeComponent();

			this.view.VerticalRuler.Visible = false;
			this.view.HorizontalRuler.Visible = false;
			this.view.Grid.Visible = false;
			this.view.GlobalVisibility.ShowPorts = false;

			// The document size and the shape positions follow the view size and the lower
			// splitter.
			this.view.SizeChanged += this.view_SizeChanged;
			this.splitContainer2.SplitterMoved += this.splitContainer2_SplitterMoved;

			this.fromModuleListView.SelectedIndexChanged += this.fromModuleListView_SelectedIndexChanged;
			this.fromModuleListView.MouseDoubleClick += this.fromModuleListView_MouseDoubleClick;
			this.fromModuleListView.GotFocus += this.fromModuleListView_GotFocus;

			this.toModuleTree.AfterSelect += this.toModuleTree_AfterSelect;
			this.toModuleTree.NodeMouseDoubleClick += this.toModuleTree_NodeMouseDoubleClick;
			this.toModuleTree.GotFocus += this.toModuleTree_GotFocus;

			// The "arrow" key is used for the placeholder node shown when no list item is
			// selected.
			this.imageList1.Images.Add("arrow", Images.DiagramArrowLeft);
		}

		#region Navigation
		private void toModuleTree_GotFocus(object sender, EventArgs e)
		{
			// Republishes the tree's current node on focus, so SelectedObjects reflects whichever
			// control was focused last.
			SetTreeSelection(this.toModuleTree.SelectedNode);
		}

		private void toModuleTree_AfterSelect(object sender, TreeViewEventArgs e)
		{
			SetTreeSelection(e.Node);
		}

		private void SetTreeSelection(TreeNode selectedNode)
		{
			// Visibility headings and the placeholder node carry no Tag, so selecting one of them
			// clears the selection.
			if (selectedNode == null || selectedNode.Tag == null)
			{
				this.SelectedObjects = null;
				return;
			}
			this.SelectedObjects = new object[] { selectedNode.Tag };
		}

		private void fromModuleListView_GotFocus(object sender, EventArgs e)
		{
			this.SetFromModuleListBoxSelection();
		}

		private void SetFromModuleListBoxSelection()
		{
			if (this.fromModuleListView.SelectedItems.Count == 0)
			{
				this.SelectedObjects = null;
				return;
			}

			ArrayList selection = new ArrayList();
			foreach (ListViewItem item in this.fromModuleListView.SelectedItems)
			{
				// Each list item's Tag pairs a member with the objects it references; only the
				// member itself is published.
				KeyValuePair<KBObject, List<KBObject>> value = (KeyValuePair<KBObject, List<KBObject>>)item.Tag;
				selection.Add(value.Key);
			}
			this.SelectedObjects = selection;
		}

		private void fromModuleListView_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Only left-button double-clicks dispatch the open command.
			if (e.Button == MouseButtons.Left)
			{
				UIServices.CommandDispatcher.Dispatch(Architecture.UI.Framework.Commands.CommandKeys.Core.OpenSelectedObject);
			}
		}

		private void toModuleTree_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				UIServices.CommandDispatcher.Dispatch(Architecture.UI.Framework.Commands.CommandKeys.Core.OpenSelectedObject);
			}
		}
		#endregion

		#region Document sizing
		private void view_SizeChanged(object sender, EventArgs e)
		{
			// The document is null until CreateDiagram runs, and the sizing code reads its layers.
			if (this.view.Document != null)
				this.UpdateDocumentSize();
		}

		private void splitContainer2_SplitterMoved(object sender, SplitterEventArgs e)
		{
			if (this.view.Document != null)
			{
				this.UpdateDocumentModuleLocation();
				// Moving the splitter does not resize the view, so the redraw is requested
				// explicitly.
				this.view.Document.UpdateAllViews();
			}
		}

		/// <summary>
		/// Fits the document to its content, then stretches it to at least the visible client area
		/// minus any shown scrollbar. For example, a view 600 wide with a 17-wide vertical
		/// scrollbar gives a document at least 583 wide.
		/// </summary>
		private void UpdateDocumentSize()
		{
			UpdateDocumentModuleLocation();

			this.view.Document.SizeToContent();
			this.view.Document.Location = NPointF.Empty;

			int width = this.view.Width - (this.view.VertScrollbar.Visible ? this.view.VertScrollbar.Width : 0);
			if (this.view.Document.Width < width)
				this.view.Document.Width = width;

			int height = this.view.Height - (this.view.HorzScrollbar.Visible ? this.view.HorzScrollbar.Height : 0);
			if (this.view.Document.Height < height)
				this.view.Document.Height = height;
		}

		private void UpdateDocumentModuleLocation()
		{
			// Takes the layer at index 1 as the one CreateDiagram adds, with the from and to
			// shapes as its first two children in that order. Changing the add order in
			// CreateDiagram breaks this.
			NLayer layer1 = this.view.Document.Layers.GetChildAt(1) as NLayer;
			NModel model1 = layer1.GetChildAt(0) as NModel;
			NModel model2 = layer1.GetChildAt(1) as NModel;

			float height = Math.Max(model1.Height, model2.Height);

			// Centres the first shape under the left splitter panel, but never closer than PADDING
			// to the back link. With SplitterDistance 287 and a width of 100, x1 = 93.5.
			float x1 = (this.splitContainer2.SplitterDistance - model1.Width) / 2f;
			x1 = Math.Max(this.backLink.Right + PADDING, x1);
			// Centres the second shape in the right panel and caps it PADDING inside the
			// container. The lower bound of ARROW_PADDING past the first shape wins over that cap.
			// With width 575, distance 287 and width 100, x2 = 381, which lies inside the bounds
			// 213.5 and 465.
			float x2 = this.splitContainer2.SplitterDistance + (this.splitContainer2.Width - this.splitContainer2.SplitterDistance - model2.Width) / 2f;
			x2 = Math.Max(x1 + model1.Width + ARROW_PADDING, Math.Min(this.splitContainer2.Width - model2.Width - PADDING, x2));
			// Bottom-aligns both shapes PADDING above the view's bottom, using the taller of the
			// two heights.
			float y = this.view.Height - height - PADDING;
			// When the second shape extends past the view's width, the shapes are lifted by the
			// horizontal scrollbar's height.
			if (x2 + model2.Width + PADDING > this.view.Width)
				y -= this.view.HorzScrollbar.Height;
			// Keeps y at least PADDING and truncates it to a whole number.
			y = (int)Math.Max(PADDING, y);
			model1.Location = new NPointF(x1, y);
			model2.Location = new NPointF(x2, y);
		}
		#endregion

		#region Events
		/// <summary>
		/// Raised by the back link, with the link label as sender.
		/// </summary>
		public event EventHandler ReturnClicked;

		private void backLink_Click(object sender, EventArgs e)
		{
			if (this.ReturnClicked != null)
				this.ReturnClicked(sender, e);
		}

		#endregion

		#region Object updates
		/// <summary>
		/// Rebuilds the diagram, titles, list and tree in that order. Selection is cleared last,
		/// after LoadFromModuleTree has set one, so the view starts with SelectedObjects null and
		/// the event raised again.
		/// </summary>
		public void UpdateReferences(Module fromModule, Module toModule)
		{
			CreateDiagram(fromModule, toModule);
			this.SetText(fromModule, toModule);
			this.LoadFromModuleTree(fromModule, toModule);
			this.SelectedObjects = null;
		}

		private void SetText(Module fromModule, Module toModule)
		{
			this.ultraExpandableGroupBox1.Text = Messages.FormatModuleReferencesFrom(fromModule.Name);
			this.ultraExpandableGroupBox2.Text = Messages.FormatModuleReferencesTo(toModule.Name);
		}

		private void LoadFromModuleTree(Module fromModule, Module toModule)
		{
			this.fromModuleListView.BeginUpdate();
			this.fromModuleListView.Items.Clear();
			// Keeps referenced objects that resolve and belong to toModule, skipping references to
			// modules themselves. Members with no such reference get no list item.
			foreach (KBObject fromObject in fromModule.Members)
			{
				List<KBObject> toObjects = new List<KBObject>();
				foreach (EntityReference reference in fromObject.GetReferences())
				{
					if (reference.To.Type != KBObjectClasses.Module)
					{
						KBObject toObject = fromModule.Model.Objects.Get(reference.To);
						if (toObject != null && toModule.Id == toObject.Module.Id)
							toObjects.Add(toObject);
					}
				}
				if (toObjects.Count > 0)
				{
					ListViewItem node = this.fromModuleListView.Items.Add(fromObject.Name);
					node.Tag = new KeyValuePair<KBObject, List<KBObject>>(fromObject, toObjects);
					// Registers the type's icon once, keyed by the type descriptor's text.
					node.ImageKey = SetImageKey(fromObject.TypeDescriptor.ToString(), fromObject.TypeDescriptor.Icon);
				}
			}
			// Every item starts selected, so the tree initially shows the union of all referenced
			// objects.
			foreach (ListViewItem item in this.fromModuleListView.Items)
				item.Selected = true;
			this.fromModuleListView.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
			this.fromModuleListView.EndUpdate();
			// Called explicitly so the tree is rebuilt after the update ends, including the
			// placeholder case when the list is empty and no selection event occurs.
			this.fromModuleListView_SelectedIndexChanged(null, EventArgs.Empty);
		}

		private void fromModuleListView_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.toModuleTree.BeginUpdate();
			this.toModuleTree.Nodes.Clear();
			if (this.fromModuleListView.SelectedItems.Count == 0)
			{
				this.toModuleTree.Nodes.Add(Messages.NoReferencedObjects).ImageKey = "arrow";
			}
			else
			{
				// An object referenced by several selected members appears only once, keyed by its
				// EntityKey.
				HashSet<EntityKey> repeatedTracking = new HashSet<EntityKey>();
				List<KBObject> publicToObjects = new List<KBObject>();
				List<KBObject> internalToObjects = new List<KBObject>();
				List<KBObject> privateToObjects = new List<KBObject>();
				foreach (ListViewItem fromNode in this.fromModuleListView.SelectedItems)
				{
					KeyValuePair<KBObject, List<KBObject>> fromValue = (KeyValuePair<KBObject, List<KBObject>>)fromNode.Tag;
					foreach (KBObject toObject in fromValue.Value)
					{
						if (!repeatedTracking.Contains(toObject.Key))
						{
							// Any visibility other than Public or Internal goes to the private
							// group.
							ObjectVisibility visibility = toObject.GetPropertyValue<ObjectVisibility>("ObjectVisibility");
							if (visibility == ObjectVisibility.Public)
								publicToObjects.Add(toObject);
							else if (visibility == ObjectVisibility.Internal)
								internalToObjects.Add(toObject);
							else
								privateToObjects.Add(toObject);
							repeatedTracking.Add(toObject.Key);
						}
					}
				}
				// Headings appear in the order public, internal, private; empty groups are
				// omitted.
				AddToModuleNodes(publicToObjects, Messages.InterfacePublic, Images.InterfacePart);
				AddToModuleNodes(internalToObjects, Messages.InterfaceInternal, Images.InterfaceInternal);
				AddToModuleNodes(privateToObjects, Messages.InterfacePrivate, Images.InterfacePrivate);
				this.toModuleTree.ExpandAll();
			}
			this.toModuleTree.EndUpdate();
			// The list's selection is republished after every rebuild, so SelectedObjects follows
			// the list even if the tree was used last.
			this.SetFromModuleListBoxSelection();
		}

		private void AddToModuleNodes(List<KBObject> list, string text, Icon icon)
		{
			if (list.Count > 0)
			{
				TreeNode node = AddNode(this.toModuleTree.Nodes, text, icon);
				foreach (KBObject obj in list)
					AddObjNode(node.Nodes, obj);
			}
		}

		private TreeNode AddObjNode(TreeNodeCollection nodes, KBObject obj)
		{
			TreeNode node = AddNode(nodes, obj.Name, obj.TypeDescriptor.ToString(), obj.TypeDescriptor.Icon);
			node.Tag = obj;
			return node;
		}
		private TreeNode AddNode(TreeNodeCollection nodes, string text, Icon icon)
		{
			// The ">>" prefix keeps a heading's image key distinct from a key equal to the heading
			// text itself.
			return AddNode(nodes, text, ">>" + text, icon);
		}
		private TreeNode AddNode(TreeNodeCollection nodes, string text, string imageKey, Icon icon)
		{
			SetImageKey(imageKey, icon);
			TreeNode node = nodes.Add(text);
			node.ImageKey = imageKey;
			node.SelectedImageKey = imageKey;
			return node;
		}

		private string SetImageKey(string imageKey, Icon icon)
		{
			// The first icon stored under a key wins; later icons with the same key are ignored.
			if (!this.imageList1.Images.ContainsKey(imageKey))
				this.imageList1.Images.Add(imageKey, icon);
			return imageKey;
		}
		#endregion

		#region Diagram creation
		/// <summary>
		/// Each call replaces the view's document with a new one.
		/// </summary>
		private void CreateDiagram(Module fromModule, Module toModule)
		{
			NLayer layer = new NLayer();
			NDrawingDocument document = new NDrawingDocument();
			this.view.Document = document;
			document.Layers.AddChild(layer);

			document.AutoBoundsPadding = new NMargins(PADDING);

			// The style sheet is named after the Reference kind and gives a black arrowhead; the
			// connector picks it up by the same name.
			NStyleSheet styleSheet = new NStyleSheet(ReferenceChildKind.Reference.ToString());
			NArrowheadStyle endArrowStyle = document.ComposeEndArrowheadStyle().Clone() as NArrowheadStyle;
			endArrowStyle.Shape = ArrowheadShape.Arrow;
			endArrowStyle.FillStyle.Diffuse = Color.Black;
			NStyle.SetEndArrowheadStyle(styleSheet, endArrowStyle);
			document.StyleSheets.AddChild(new NodeStyles().Module);
			document.StyleSheets.AddChild(styleSheet);

			// Both shapes are expanded with no expand button, so their heights cover full content
			// used for the splitter size.
			ModuleShape model1 = new ModuleShape(fromModule) { Expanded = true, ShowExpandButton = false };
			ModuleShape model2 = new ModuleShape(toModule) { Expanded = true, ShowExpandButton = false };
			layer.AddChild(model1);
			layer.AddChild(model2);

			ReferenceChildLineConnectorShape lineConnector = new ReferenceChildLineConnectorShape();
			lineConnector.StyleSheetName = ReferenceChildKind.Reference.ToString();
			layer.AddChild(lineConnector);
			lineConnector.FromShape = model1;
			lineConnector.ToShape = model2;

			float height = Math.Max(model1.Height, model2.Height);
			// The top pane is sized to the taller shape plus PADDING on each side, capped at 300.
			// A height of 180 gives 200, and a height of 400 gives 300.
			this.splitContainer1.SplitterDistance = Math.Min(300, (int)Math.Ceiling(height + 2 * PADDING));

			// This must follow adding the shapes, because the positioning code reads them from the
			// layer.
			this.UpdateDocumentSize();
		}
		#endregion

		#region Properties
		public event EventHandler SelectedObjectsChanged;

		public ICollection SelectedObjects
		{
			get { return this.m_SelectedObjects; }
			// Raises the event on every assignment, even when the value repeats or stays null.
			private set
			{
				this.m_SelectedObjects = value;
				if (SelectedObjectsChanged != null)
					SelectedObjectsChanged(this, EventArgs.Empty);
			}
		}
		#endregion

		#region Dispose
		[SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "System.IDisposable.Dispose")]
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion Dispose

		#region Designer Code

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.LinkLabel backLink;
		private Nevron.Diagram.WinForm.NDrawingView view;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.SplitContainer splitContainer2;
		private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
		private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox2;
		private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
		private System.Windows.Forms.ListView fromModuleListView;
		private System.Windows.Forms.TreeView toModuleTree;
		/// <summary>
		/// Shared by the list and the tree; filled lazily through SetImageKey.
		/// </summary>
		private System.Windows.Forms.ImageList imageList1;

		/// <summary>
		/// The fixed top pane holds the diagram view and the back link. The bottom pane splits into
		/// the member list on the left and the referenced-object tree on the right, each inside an
		/// expandable group box.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModuleReferencesView));
			this.backLink = new System.Windows.Forms.LinkLabel();
			this.view = new Nevron.Diagram.WinForm.NDrawingView();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.fromModuleListView = new System.Windows.Forms.ListView();
			this.toModuleTree = new System.Windows.Forms.TreeView();
			this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
			this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
			this.ultraExpandableGroupBox2 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
			this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox2)).BeginInit();
			this.ultraExpandableGroupBox1.SuspendLayout();
			this.ultraExpandableGroupBoxPanel1.SuspendLayout();
			this.ultraExpandableGroupBox2.SuspendLayout();
			this.ultraExpandableGroupBoxPanel2.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.SuspendLayout();
			// 
			// ultraExpandableGroupBox1
			// 
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
			this.ultraExpandableGroupBox1.ExpansionIndicator = Infragistics.Win.Misc.GroupBoxExpansionIndicator.OutSet;
			this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
			this.ultraExpandableGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
			this.ultraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// ultraExpandableGroupBox2
			// 
			this.ultraExpandableGroupBox2.Controls.Add(this.ultraExpandableGroupBoxPanel2);
			this.ultraExpandableGroupBox2.ExpansionIndicator = Infragistics.Win.Misc.GroupBoxExpansionIndicator.OutSet;
			this.ultraExpandableGroupBox2.Name = "ultraExpandableGroupBox2";
			this.ultraExpandableGroupBox2.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
			this.ultraExpandableGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// ultraExpandableGroupBoxPanel1
			// 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.fromModuleListView);
			this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
			// 
			// ultraExpandableGroupBoxPanel2
			// 
			this.ultraExpandableGroupBoxPanel2.Controls.Add(this.toModuleTree);
			this.ultraExpandableGroupBoxPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
			// 
			// fromModuleListView
			// 
			this.fromModuleListView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.fromModuleListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.fromModuleListView.HideSelection = false;
			this.fromModuleListView.Name = "fromModuleTree";
			this.fromModuleListView.MultiSelect = true;
			this.fromModuleListView.SmallImageList = this.imageList1;
			this.fromModuleListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.fromModuleListView.View = System.Windows.Forms.View.Details;
			this.fromModuleListView.Columns.Add("");
			// 
			// toModuleTree
			// 
			this.toModuleTree.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toModuleTree.ImageList = this.imageList1;
			this.toModuleTree.Name = "toModuleTree";
			// 
			// backLink
			// 
			resources.ApplyResources(this.backLink, "backLink");
			this.backLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.backLink.AutoSize = true;
			this.backLink.BackColor = System.Drawing.Color.White;
			this.backLink.Location = new System.Drawing.Point(5, 17);
			this.backLink.Name = "backLink";
			this.backLink.Text = "< Back";
			this.backLink.Click += new System.EventHandler(this.backLink_Click);
			// 
			// view
			// 
			this.view.AllowDrop = true;
			this.view.DesignTimeState = ((Nevron.Diagram.NBinaryState)(resources.GetObject("view.DesignTimeState")));
			this.view.Dock = System.Windows.Forms.DockStyle.Fill;
			this.view.Document = null;
			this.view.Name = "view";
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.backLink);
			this.splitContainer1.Panel1.Controls.Add(this.view);
			this.splitContainer1.Panel1MinSize = 45;
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
			// 
			// splitContainer2
			// 
			this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Size = new System.Drawing.Size(575, 10);
			this.splitContainer2.SplitterDistance = 287;
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.Controls.Add(this.ultraExpandableGroupBox1);
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.Controls.Add(this.ultraExpandableGroupBox2);
			// 
			// ModuleReferencesView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainer1);
			this.Name = "ModuleReferencesView";
			this.Size = new System.Drawing.Size(600, 400);
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox2)).EndInit();
			this.ultraExpandableGroupBox1.ResumeLayout(false);
			this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
			this.ultraExpandableGroupBox2.ResumeLayout(false);
			this.ultraExpandableGroupBoxPanel2.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel2.ResumeLayout(false);
			this.splitContainer2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion Designer Code
	}
}
