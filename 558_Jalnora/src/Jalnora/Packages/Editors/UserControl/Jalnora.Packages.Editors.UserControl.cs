/*
 * Edits a tree of property definitions: each group and property node carries its model object in
 * Tag, and two dictionaries map those objects back to their nodes. Selecting a node shows its Tag
 * in the property grid. Grid edits relabel the node, derive dependent values in DoDependencies,
 * and raise PropertyChanged. Insert, remove and drag-and-drop change both the tree nodes and the
 * model's Childs arrays, which are rebuilt by copying rather than resized. The first group of
 * Definitions.Object is the fixed root group, which can't be renamed, removed or deleted by key.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Properties;
using System.Collections.Generic;
using System.Xml.Serialization;

using Jalnora.Common.Properties;

using Jalnora.Elderen.Common;

namespace Jalnora.Packages.Editors.UserControl
{
	public class PropDefinitionEditor : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Raised after grid edits, label renames and removals, and after a new node is discarded
		/// because it was left unnamed.
		/// </summary>
		public event EventHandler PropertyChanged;

		private Properties.Content m_propertiesDefinition;
		/// <summary>
		/// Filled by AddChilds and InsertCategory and emptied by Remove. The root group built in
		/// AddRoot is not entered here, so grid edits to that group don't relabel its node.
		/// </summary>
		private Dictionary<Properties.Group, TreeNode> m_groupsInTree = new Dictionary<Properties.Group,TreeNode>();
		/// <summary>
		/// Filled by AddChilds and InsertProperty and emptied by Remove; the grid handler uses it
		/// to find the node to relabel.
		/// </summary>
		private Dictionary<Properties.Prop, TreeNode> m_propsInGrid = new Dictionary<Properties.Prop,TreeNode>();
		private System.ComponentModel.IContainer components;
		private Jalnora.FrameworkDE.Controls.PropertyGridEx propertyGrid;
		private System.Windows.Forms.TreeView treeView1;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.Button btnRemove;
		private System.Windows.Forms.Button btnAddProperty;
		private System.Windows.Forms.Button btnAddCategory;
        private ImageList imageList1;
        #region Constructor
        public PropDefinitionEditor()
		{
			InitializeComponent();
            InitializeImages();

            treeView1.AfterSelect += new TreeViewEventHandler(treeView1_AfterSelect);
			propertyGrid.PropertyValueChanged += new PropertyValueChangedEventHandler(propertyGrid_PropertyValueChanged);
			treeView1.LabelEdit = true;
			treeView1.BeforeLabelEdit += new NodeLabelEditEventHandler(treeView1_BeforeLabelEdit);
			treeView1.AfterLabelEdit += new NodeLabelEditEventHandler(treeView1_AfterLabelEdit);
			// The handler named KeyUp is attached to KeyDown, so keys act when they are pressed.
			treeView1.KeyDown += new KeyEventHandler(treeView1_KeyUp);

			treeView1.AllowDrop = true;
			treeView1.ItemDrag += new ItemDragEventHandler(treeView1_ItemDrag);
			treeView1.DragOver += new DragEventHandler(treeView1_DragOver);
			treeView1.DragDrop += new DragEventHandler(treeView1_DragDrop);

			// Nothing is selected yet, so all three buttons start disabled; treeView1_AfterSelect
			// enables them.
			btnRemove.Enabled = false;
			btnAddCategory.Enabled = false;
			btnAddProperty.Enabled = false;
		}

        private void InitializeImages()
        {
            btnAddCategory.Image = (Image)Jalnora.Common.Helpers.GDI.GdiHelper.ToBitmap(global::Jalnora.Architecture.Common.Resources.Icons.AddCategory);
            btnAddProperty.Image = (Image)Jalnora.Common.Helpers.GDI.GdiHelper.ToBitmap(global::Jalnora.Elderen.UI.Resources.Images.Property);
            btnRemove.Image = (Image)Jalnora.Common.Helpers.GDI.GdiHelper.ToBitmap(global::Jalnora.Elderen.UI.Resources.Images.StatusError);

            imageList1.Images.Add(global::Jalnora.Architecture.Common.Resources.Icons.Category);
            imageList1.Images.Add(global::Jalnora.Elderen.UI.Resources.Images.Property);
            imageList1.Images.Add(global::Jalnora.Architecture.Common.Resources.Icons.FolderCategories);
        }

        #endregion
        #region DragDrop
        private void treeView1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// DoDragDrop in ItemDrag passes the TreeNode itself, and the data object stores it
			// under its full type name, which is the format checked here.
			if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false))
			{
				// Drag coordinates are in screen space and must be converted before hit-testing
				// the tree.
				Point TargetPoint = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
				TreeNode TargetNode = ((TreeView)sender).GetNodeAt(TargetPoint);
				if (TargetNode != null)
				{
					treeView1.SelectedNode = TargetNode;
					TreeNode DroppedItem = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");

					// Only a drop onto a group node other than the dragged node is acted on.
					// Descendant targets never arrive here, because DragOver sets the effect to
					// None for them.
					if (!TargetNode.Equals(DroppedItem) && TargetNode.Tag is Properties.Group)
					{
						if (DroppedItem.Tag is Properties.Group)
						{
							// The move is a silent removal followed by reinsertion. The same
							// TreeNode is appended under the target, and the model object goes
							// into the target's Childs[0].
							RemoveNode(DroppedItem, true);
							InsertGroup(TargetNode, (Properties.Group)DroppedItem.Tag, DroppedItem);
						}
						else if (DroppedItem.Tag is Properties.Prop)
						{
							RemoveNode(DroppedItem, true);
							InsertProperty(TargetNode, (Properties.Prop)DroppedItem.Tag, DroppedItem);
						}
					}
				}
			}
		}

		private void treeView1_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false))
			{
				Point TargetPoint = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
				TreeNode TargetNode = ((TreeView)sender).GetNodeAt(TargetPoint);
				if (TargetNode != null)
				{
					treeView1.SelectedNode = TargetNode;
					// Expanding the hovered group exposes its subgroups, so the drag can reach
					// deeper targets.
					TargetNode.Expand();
					TreeNode DroppedItem = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");

					if (!TargetNode.Equals(DroppedItem) && TargetNode.Tag is Properties.Group)
					{
						// Walks up the target's ancestors. If the dragged node is among them, the
						// target lies inside the dragged subtree, and moving it there would detach
						// the subtree from the tree.
						TreeNode parent = TargetNode.Parent;
						bool invalidTarget = false;
						while (parent != null)
						{
							if (DroppedItem == parent)
							{
								//can't drop over a descendant
								invalidTarget = true; 
								break;
							}
							parent = parent.Parent;
						}

						if (!invalidTarget)
						{
							e.Effect = DragDropEffects.Move;
							return;
						}
					}
				}
			}

			// Every path that lacks a valid group target ends here, so the cursor shows no drop.
			e.Effect = DragDropEffects.None;
		}

		private void treeView1_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
		{
			treeView1.DoDragDrop(e.Item, DragDropEffects.Move);
		}

		#endregion
        #region Keyboard
        /// <summary>
        /// F2 renames, unless BeforeLabelEdit cancels the edit. Delete removes the selected node
        /// after confirmation, except the root group. Return adds a new property unless a label is
        /// being edited.
        /// </summary>
        private void treeView1_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F2)
			{
				if (treeView1.SelectedNode != null)
				{
					treeView1.SelectedNode.BeginEdit();
				}
			}
			else if (e.KeyCode == Keys.Delete)
			{
				if (treeView1.SelectedNode != null && treeView1.SelectedNode.Tag != null && !treeView1.SelectedNode.Tag.Equals(Definitions.Object.Group[0]))
					RemoveSelected();
			}
			else if (e.KeyCode == Keys.Return)
			{
				if (treeView1.SelectedNode == null || !treeView1.SelectedNode.IsEditing)
					InsertProperty();
			}
		}
        #endregion
        #region Tree handlers

        private void treeView1_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
		{
			// Label is null when an edit ends without any change. An empty label is treated the
			// same way.
			if(e.Label == null || e.Label.Length == 0 || e.CancelEdit)
			{
				// InsertCategory and InsertProperty create nodes with empty text. An empty Text
				// therefore marks a just-inserted node that was never named.
				if (!string.IsNullOrEmpty(e.Node.Text))
				{
					// Existing node, keep its current name
					e.CancelEdit = true;
				}
				else
				{
					e.CancelEdit = true;
					OnPropertyChanged();
					// The unnamed new node is dropped silently from both the tree and the model.
					RemoveNode(e.Node, true);
				}
			}
			else
			{
				// A rename through the label does not go through DoDependencies, so SetValueMethod
				// and GetValueMethod keep the names derived earlier.
				if(e.Node.Tag is Properties.Group)
				{
					((Properties.Group)e.Node.Tag).Name = e.Label;
					e.Node.Text = e.Label;
				}
				else if (e.Node.Tag is Properties.Prop)
				{
					((Properties.Prop)e.Node.Tag).Name = e.Label;
					e.Node.Text = e.Label;
				}
				// Gives the grid the same object again so that it shows the new Name.
				propertyGrid.SelectedObject = propertyGrid.SelectedObject;
				OnPropertyChanged();
			}
		}

		private void treeView1_BeforeLabelEdit(object sender, System.Windows.Forms.NodeLabelEditEventArgs e)
		{
			// Cancels renaming of the top node, which has no Tag, and of the root group.
			if (e.Node.Tag == null || e.Node.Tag.Equals(Definitions.Object.Group[0]))
				e.CancelEdit = true;
		}
        #endregion
        #region PropertyGrid
        /// <summary>
        /// Keeps the tree label in step when Name is edited in the grid; lookup uses the
        /// dictionaries filled at load and insert.
        /// </summary>
        private void propertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
		{
			if (propertyGrid.SelectedObject is Properties.Prop)
			{
				Prop prop = propertyGrid.SelectedObject as Prop;
				TreeNode node;
				if (prop != null && m_propsInGrid.TryGetValue(prop, out node))
				{
					node.Text = prop.Name;
				}
			}
			else if (propertyGrid.SelectedObject is Properties.Group)
			{
				Group group = propertyGrid.SelectedObject as Group;
				TreeNode node;
				if (group != null && m_groupsInTree.TryGetValue(group, out node))
				{
					node.Text = group.Name;
				}
			}
			// Passes the edited property's name and its value as now read back from the selected
			// object.
			DoDependencies(e.ChangedItem.PropertyDescriptor.Name, e.ChangedItem.PropertyDescriptor.GetValue(propertyGrid.SelectedObject));

			OnPropertyChanged();
		}
        #endregion

        #region Dependencies and event overrides
        private void OnPropertyChanged()
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new EventArgs());
		}

		/// <summary>
		/// Both comparisons ignore case. Setting Type to "custom" fills CustomType with a fixed
		/// type reference and derives the accessor names from Name. Changing Name derives them
		/// again: Name "Color" gives "SetColor" and "GetColor". The name is always read from the
		/// object rather than taken from value.
		/// </summary>
		private void DoDependencies(string propName, object value)
		{
			if (propName.ToLower() == "type")
			{
				if (value != null && value.ToString().ToLower() == "custom")
				{
					PropertyAccessor.SetValue(propertyGrid.SelectedObject, "CustomType", "Jalnora.Genexus.Common.CustomTypes.ControlAttVarReference, Jalnora.Genexus.Common");
					PropertyAccessor.SetValue(propertyGrid.SelectedObject, "SetValueMethod", string.Format("Set{0}", PropertyAccessor.GetValue(propertyGrid.SelectedObject, "Name")));
					PropertyAccessor.SetValue(propertyGrid.SelectedObject, "GetValueMethod", string.Format("Get{0}", PropertyAccessor.GetValue(propertyGrid.SelectedObject, "Name")));
				}
			}
			else if (propName.ToLower() == "name")
			{
				object name = value;
				if (name != null)
				{
					PropertyAccessor.SetValue(propertyGrid.SelectedObject, "SetValueMethod", string.Format("Set{0}", PropertyAccessor.GetValue(propertyGrid.SelectedObject, "Name")));
					PropertyAccessor.SetValue(propertyGrid.SelectedObject, "GetValueMethod", string.Format("Get{0}", PropertyAccessor.GetValue(propertyGrid.SelectedObject, "Name")));
				}
			}
		}
        #endregion
        #region Properties
        /// <summary>
        /// Assigning null keeps the current tree. Any non-null value rebuilds the tree at once.
        /// </summary>
        public Properties.Content Definitions
		{
			get { return m_propertiesDefinition; }
			set
			{
				m_propertiesDefinition = value;
				if (m_propertiesDefinition != null)
					LoadDefinitions();
			}
		}

		/// <summary>
		/// Needs Definitions to be set, because LoadDefinitions dereferences it.
		/// </summary>
		public void Reload()
		{
			LoadDefinitions();
		}
        #endregion
        #region Load Content to tree

        private void LoadDefinitions()
		{
			treeView1.Nodes.Clear();
			// Clearing first ensures nodes from earlier definitions don't remain.
			treeView1.Nodes.Add(AddRoot(this.Definitions.Object));
			treeView1.ExpandAll();
		}

		/// <summary>
		/// The top node is labelled with obj.id and has a null Tag. Only obj.Group[0] is shown
		/// beneath it as the root group, with everything else under it.
		/// </summary>
		private TreeNode AddRoot(Properties.ContentObject obj)
		{
			TreeNode root = new TreeNode(obj.id);
			// Image indexes follow the order in InitializeImages: 0 is a category, 1 a property, 2
			// the folder.
			root.ImageIndex = 2;
			root.SelectedImageIndex = 2;
			TreeNode root2 = new TreeNode(obj.Group[0].Name);
			root2.Tag = obj.Group[0];
			root2.ImageIndex = 0;
			root2.SelectedImageIndex = 0;
			root.Nodes.Add(root2);
			AddChilds(root2, obj.Group[0].Childs);
			return root;
		}

		/// <summary>
		/// Within each Childs entry, properties are added before groups, and groups recurse into
		/// their own Childs.
		/// </summary>
		private void AddChilds(TreeNode parent, Properties.Childs[] childs)
		{
			if (childs == null)
				return;
			foreach (Properties.Childs child in childs)
			{
				if (child.Prop != null)
				{
					foreach (Prop prop in child.Prop)
					{
						TreeNode node = new TreeNode(prop.Name);
						node.ImageIndex = 1;
						node.SelectedImageIndex = 1;
						parent.Nodes.Add(node);
						node.Tag = prop;
						m_propsInGrid[prop] = node;
					}
				}
				if (child.Group != null)
				{
					foreach (Properties.Group group in child.Group)
					{
						TreeNode parentx = new TreeNode(group.Name);
						parentx.ImageIndex = 0;
						parentx.SelectedImageIndex = 0;
						parent.Nodes.Add(parentx);
						parentx.Tag = group;
						m_groupsInTree[group] = parentx;
						AddChilds(parentx, group.Childs);
					}
				}
			}
		}
        #endregion
        #region On tree select
        /// <summary>
        /// The top node disables both add buttons, and every other node enables them. Remove stays
        /// disabled for the top node and the root group.
        /// </summary>
        private void treeView1_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			propertyGrid.SelectedObject = e.Node.Tag;
			if (e.Node.Parent == null)
			{
				//Edit root node
				btnAddCategory.Enabled = false;
				btnAddProperty.Enabled = false;
			}
			else
			{
				//Edit child node
				btnAddCategory.Enabled = true;
				btnAddProperty.Enabled = true;

			}
			if (e.Node.Tag != null && !e.Node.Tag.Equals(Definitions.Object.Group[0]))
				btnRemove.Enabled = true;
			else
				btnRemove.Enabled = false;
		}
        #endregion
        #region Buttons

        private void button1_Click(object sender, System.EventArgs e)
		{
			InsertCategory();
		}

		private void btnAddProperty_Click(object sender, System.EventArgs e)
		{
			InsertProperty();
		}
        #endregion
        #region Insert new prop/group

        /// <summary>
        /// A selected property is replaced by its parent group. Anything else without a group Tag,
        /// such as the top node, stops here.
        /// </summary>
        private void InsertCategory()
		{
			TreeNode node = treeView1.SelectedNode;

			if (node != null)
			{
				if (node.Tag is Properties.Prop)
				{
					node = node.Parent;
				}
				if (!(node.Tag is Properties.Group))
					return;

				Properties.Group newProp = new Properties.Group();
				// An empty Childs array means InsertGroup and AddChilds can handle the new group
				// without null checks on Childs.
				newProp.Childs = new Childs[0];
				TreeNode newNode = new TreeNode();
				newNode.ImageIndex = 0;
				newNode.SelectedImageIndex = 0;
				newNode.Tag = newProp;
				m_groupsInTree.Add(newProp, newNode);
				InsertGroup(node, newProp, newNode);
				node.Expand();
				treeView1.SelectedNode = newNode;
				// Starts naming at once. If the label is left empty, AfterLabelEdit removes the
				// new group.
				newNode.BeginEdit();
			}
		}

		/// <summary>
		/// Makes sure the target has Childs[0] with a Group array, then appends the group by
		/// copying into an array one slot longer. For example, [A, B] plus C gives [A, B, C]. The
		/// tree node goes to the end of the target's children, which may differ from the order
		/// AddChilds would load.
		/// </summary>
		private void InsertGroup(TreeNode node, Properties.Group newGroup, TreeNode newNode)
		{
			if (((Properties.Group)node.Tag).Childs == null || ((Properties.Group)node.Tag).Childs.Length == 0)
				((Properties.Group)node.Tag).Childs = new Properties.Childs[1];
			if (((Properties.Group)node.Tag).Childs[0] == null)
				((Properties.Group)node.Tag).Childs[0] = new Properties.Childs();
			Properties.Childs childs = ((Properties.Group)node.Tag).Childs[0];
			if (childs.Group == null)
				childs.Group = new Properties.Group[0];
			Properties.Group[] oldProp = new Properties.Group[childs.Group.Length + 1];
			childs.Group.CopyTo(oldProp, 0);
			oldProp[childs.Group.Length] = newGroup;
			childs.Group = oldProp;
			node.Nodes.Add(newNode);
		}

		private void InsertProperty()
		{
			TreeNode node = treeView1.SelectedNode;

			if (node != null)
			{
				if (node.Tag is Properties.Prop)
				{
					node = node.Parent;
				}
				if (!(node.Tag is Properties.Group))
					return;

				Properties.Prop newProp = new Properties.Prop();
				// New properties start with type "Text".
				newProp.Type = "Text";
				TreeNode newNode = new TreeNode();
				m_propsInGrid.Add(newProp, newNode);
				newNode.ImageIndex = 1;
				newNode.SelectedImageIndex = 1;
				newNode.Tag = newProp;
				InsertProperty(node, newProp, newNode);
				node.Expand();
				treeView1.SelectedNode = newNode;
				newNode.BeginEdit();
			}
		}

		/// <summary>
		/// Same scheme as InsertGroup, applied to Childs[0].Prop. A null or empty array is replaced
		/// with an empty one before the copy.
		/// </summary>
		private void InsertProperty(TreeNode node, Properties.Prop newProp, TreeNode newNode)
		{
			if (((Properties.Group)node.Tag).Childs == null || ((Properties.Group)node.Tag).Childs.Length == 0)
				((Properties.Group)node.Tag).Childs = new Properties.Childs[1];
			if (((Properties.Group)node.Tag).Childs[0] == null)
				((Properties.Group)node.Tag).Childs[0] = new Properties.Childs();
			Properties.Childs childs = ((Properties.Group)node.Tag).Childs[0];
			if (childs.Prop == null || childs.Prop.Length == 0)
				childs.Prop = new Properties.Prop[0];
			Properties.Prop[] oldProp = new Properties.Prop[childs.Prop.Length + 1];
			childs.Prop.CopyTo(oldProp, 0);
			oldProp[childs.Prop.Length] = newProp;
			childs.Prop = oldProp;
			node.Nodes.Add(newNode);
        }
        #endregion
        #region Remove
        private void btnRemove_Click(object sender, System.EventArgs e)
		{
			RemoveSelected();
		}

		/// <summary>
		/// PropertyChanged is raised even when the user declines the confirmation.
		/// </summary>
		private void RemoveSelected()
		{
			TreeNode sel = treeView1.SelectedNode;
			RemoveNode(sel);
			OnPropertyChanged();
		}

		private void RemoveNode(TreeNode node)
		{
			RemoveNode(node, false);
		}

		/// <summary>
		/// Returns without action for a null node, the top node and the root group. When silent is
		/// true, the confirmation prompt is skipped; drag moves and discarded new nodes use this.
		/// </summary>
		private void RemoveNode(TreeNode node, bool silent)
		{

			if (node == null || node.Tag == null || node.Tag.Equals(Definitions.Object.Group[0]))
				return;

			//Remove Group
			if(node.Tag is Properties.Group)
			{
				if (silent || Jalnora.Common.Controls.Basic.StandardMessageBox.Confirm(string.Format("Remove group {0} ?",((Properties.Group)node.Tag).Name), "Remove"))
					Remove(node, (Properties.Group)node.Tag);
			}
			else if (node.Tag is Properties.Prop)
			{
				if (silent || Jalnora.Common.Controls.Basic.StandardMessageBox.Confirm(string.Format("Remove property {0} ?", ((Properties.Prop)node.Tag).Name), "Remove"))
					Remove(node, (Properties.Prop)node.Tag);
			}
		}

		/// <summary>
		/// Expects every Childs entry of the parent group to hold a Group array containing the
		/// group exactly once. Each such array is rebuilt one slot shorter without it: [A, B, C]
		/// minus B gives [A, C]. Nothing changes unless the parent node carries a group.
		/// </summary>
		private void Remove(TreeNode parent, Properties.Group group)
		{
			if(parent.Parent.Tag is Properties.Group)
			{
				foreach(Properties.Childs childs in ((Properties.Group)parent.Parent.Tag).Childs)
				{
					Properties.Group[] newGroup = new Properties.Group[childs.Group.Length - 1];
					int index = 0;
					foreach(Properties.Group g in childs.Group)
					{
						if (!g.Equals(group))
							newGroup[index++] = g;
					}
					childs.Group = newGroup;
				}
				m_groupsInTree.Remove(group);
				parent.Parent.Nodes.Remove(parent);
			}
		}

		/// <summary>
		/// Property counterpart of the group removal, with the same precondition, applied to each
		/// entry's Prop array.
		/// </summary>
		private void Remove(TreeNode parent, Properties.Prop prop)
		{
			if(parent.Parent.Tag is Properties.Group)
			{
				foreach(Properties.Childs childs in ((Properties.Group)parent.Parent.Tag).Childs)
				{
					Properties.Prop[] newProp = new Properties.Prop[childs.Prop.Length - 1];
					int index = 0;
					foreach(Properties.Prop p in childs.Prop)
					{
						if (!p.Equals(prop))
							newProp[index++] = p;
					}
					childs.Prop = newProp;

				}
				m_propsInGrid.Remove(prop);
				parent.Parent.Nodes.Remove(parent);
			}
		}
        #endregion

        #region Dispose
        /// <summary>
        /// Disposing the designer container also disposes imageList1, which was created with it.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        #endregion
		/// <summary>
		/// Lays out the control: the left split panel holds the three buttons above the tree, and
		/// the right panel holds the property grid filling its space.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.propertyGrid = new Jalnora.FrameworkDE.Controls.PropertyGridEx();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnAddProperty = new System.Windows.Forms.Button();
            this.btnAddCategory = new System.Windows.Forms.Button();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // propertyGrid
            // 
            this.propertyGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.propertyGrid.CommentsBackColor = System.Drawing.SystemColors.Control;
            this.propertyGrid.CommentsForeColor = System.Drawing.SystemColors.ControlText;
            this.propertyGrid.CommentsHeight = 80;
            this.propertyGrid.CommentsVisibility = false;
            this.propertyGrid.DisplayMode = VisualHint.SmartPropertyGrid.PropertyGrid.DisplayModes.Categorized;
            this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid.DrawingManager = VisualHint.SmartPropertyGrid.PropertyGrid.DrawManagers.Beta2;
            this.propertyGrid.EllipsisMode = VisualHint.SmartPropertyGrid.PropertyGrid.EllipsisModes.ReadOnly;
            this.propertyGrid.Expandable = false;
            this.propertyGrid.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.propertyGrid.GridBackColor = System.Drawing.SystemColors.Window;
            this.propertyGrid.GridDisabledForeColor = System.Drawing.SystemColors.GrayText;
            this.propertyGrid.GridForeColor = System.Drawing.SystemColors.ControlText;
            this.propertyGrid.HighlightedTextColor = System.Drawing.SystemColors.HighlightText;
            this.propertyGrid.LeftColumnWidth = Jalnora.Common.Helpers.GDI.ScreenDPI.ScaleWidth(16);
            this.propertyGrid.Location = new System.Drawing.Point(0, 0);
            this.propertyGrid.MultiSelectMode = VisualHint.SmartPropertyGrid.PropertyGrid.MultiSelectModes.None;
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.PropertyVerticalMargin = 4;
            this.propertyGrid.ReadOnlyVisual = VisualHint.SmartPropertyGrid.PropertyGrid.ReadOnlyVisuals.NameGrayed;
            this.propertyGrid.SelectedBkgColor = System.Drawing.SystemColors.Highlight;
            this.propertyGrid.SelectedObjects = new object[0];
            this.propertyGrid.Size = new System.Drawing.Size(339, 319);
            this.propertyGrid.TabIndex = 1;
            this.propertyGrid.ToolbarVisibility = false;
            this.propertyGrid.ToolTipMode = VisualHint.SmartPropertyGrid.PropertyGrid.ToolTipModes.All;
            // 
            // treeView1
            // 
            this.treeView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeView1.HideSelection = false;
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new System.Drawing.Point(0, 34);
            this.treeView1.Name = "treeView1";
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.Size = new System.Drawing.Size(288, 285);
            this.treeView1.TabIndex = 2;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = Jalnora.Common.Helpers.GDI.ScreenDPI.DefaultImageSize;
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.btnRemove);
            this.splitContainer1.Panel1.Controls.Add(this.btnAddProperty);
            this.splitContainer1.Panel1.Controls.Add(this.btnAddCategory);
            this.splitContainer1.Panel1.Controls.Add(this.treeView1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.propertyGrid);
            this.splitContainer1.Size = new System.Drawing.Size(631, 319);
            this.splitContainer1.SplitterDistance = 288;
            this.splitContainer1.TabIndex = 3;
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(203, 0);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(79, 28);
            this.btnRemove.TabIndex = 7;
            this.btnRemove.Text = "&Remove";
            this.btnRemove.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAddProperty
            // 
            this.btnAddProperty.Location = new System.Drawing.Point(101, 0);
            this.btnAddProperty.Name = "btnAddProperty";
            this.btnAddProperty.Size = new System.Drawing.Size(96, 28);
            this.btnAddProperty.TabIndex = 6;
            this.btnAddProperty.Text = "Add &Property";
            this.btnAddProperty.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddProperty.UseVisualStyleBackColor = true;
            this.btnAddProperty.Click += new System.EventHandler(this.btnAddProperty_Click);
            // 
            // btnAddCategory
            // 
            this.btnAddCategory.Location = new System.Drawing.Point(0, 0);
            this.btnAddCategory.Name = "btnAddCategory";
            this.btnAddCategory.Size = new System.Drawing.Size(95, 28);
            this.btnAddCategory.TabIndex = 5;
            this.btnAddCategory.Text = "Add &Category";
            this.btnAddCategory.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddCategory.UseVisualStyleBackColor = true;
            this.btnAddCategory.Click += new System.EventHandler(this.button1_Click);
            // 
            // PropDefinitionEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "PropDefinitionEditor";
            this.Size = new System.Drawing.Size(631, 319);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

		}

    }

    /// <summary>
    /// Holds a single Id string with a plain get and set.
    /// </summary>
    public class PropertyDef
    {
        private string m_id;

        public string Id
        {
            get { return m_id; }
            set { m_id = value; }
        }
    }

}
