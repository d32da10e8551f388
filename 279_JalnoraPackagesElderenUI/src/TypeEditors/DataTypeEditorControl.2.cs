/*
 * A drop-down tree for picking a data type. Start must be called before the control is shown: it
 * records the editing context and the edit service, reads the property converter's standard
 * values, and builds the tree. Each value is filed under folders taken from its
 * backslash-separated category path. A click on a leaf, or Enter on it, stores that value and
 * closes the drop-down, after which the host reads Value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.UI.Common.CustomTypes;
using Jalnora.Common.Helpers.GDI;

using SmartProp = VisualHint.SmartPropertyGrid;
using VisualHint.SmartPropertyGrid.JalnoraUI;
using GenexusTypeExtension = Jalnora.Elderen.UI.Common.CustomTypes.ElderenTypeExtension;
using GenexusType = Jalnora.Elderen.Common.CustomTypes.ElderenType;

namespace Jalnora.Packages.Elderen.UI.TypeEditors
{
	public class DataTypeEditorControl : UserControl, ISizeable
	{
		#region ISizeable members
		int ISizeable.Width { get { return Width; } set { Width = value; } }
		#endregion

		#region Private fields

		private AttCustomType m_value;
		private List<AttCustomType> m_stdValues;
		private object m_object;
		private PropertyDescriptor m_descriptor;
		private ITypeDescriptorContext m_context;
		private IWindowsFormsEditorService m_editService;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TreeView treeView;
		private System.Windows.Forms.ImageList imageList;

		#endregion

		public DataTypeEditorControl ()
		{
			InitializeComponent ();

			// Both single and double clicks select, so one click on a leaf is enough to choose it.
			treeView.NodeMouseDoubleClick += OnNodeSelected;
			treeView.NodeMouseClick += OnNodeSelected;
			treeView.KeyPress += new KeyPressEventHandler (treeView_KeyPress);
			treeView.ImageList = imageList;
			MinimumSize = new System.Drawing.Size (180, 110);

			// An enum's GetHashCode returns its underlying number, so each basic image lands at
			// the list index equal to its enum value.
			foreach (GenexusTypeExtension.BasicImages itemType in Enum.GetValues (typeof (GenexusTypeExtension.BasicImages)))
			{
				//Make sure the imagelist has enough images
				RefreshImages (itemType.GetHashCode ());
			}
		}

		private void RefreshImages (int idx)
		{
			// Pads with image 0 until the list reaches idx, then adds the image for idx; with 2
			// images and idx 5, three copies of image 0 are added and image 5 goes at index 5. If
			// the list is already longer than idx, nothing is added.
			while (idx > imageList.Images.Count)
			{
				imageList.Images.Add (GenexusTypeExtension.GetImage (0));
			}
			if (idx == imageList.Images.Count)
			{
				imageList.Images.Add (GenexusTypeExtension.GetImage (idx));
			}
		}

		private void treeView_KeyPress (object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r') //enter pressed?
			{
				TreeNode node = treeView.SelectedNode;
				if (node != null)
				{
					// Two clicks marks this as a double click; Enter then goes through the same
					// selection path as the mouse.
					TreeNodeMouseClickEventArgs ee = new TreeNodeMouseClickEventArgs (node,
						MouseButtons.Left,
						2, 0, 0); //simulates double click
					OnNodeSelected (sender, ee);
				}
			}
		}

		#region Public members

		public void Start (ITypeDescriptorContext context, IWindowsFormsEditorService edSvc, object value)
		{
			m_editService = edSvc;
			m_context = context;
			// A value that is not an AttCustomType leaves m_value null, and Value stays null until
			// a leaf is picked.
			m_value = value as AttCustomType;
			// The context must not be null, because the descriptor and instance are read from it
			// directly.
			m_descriptor = context.PropertyDescriptor;
			m_object = context.Instance;

			LoadStdValues ();
			LoadTree (PropertyContextHelper.GetModel (context));
		}

		private void LoadStdValues ()
		{
			m_stdValues = new List<AttCustomType> ();
			// Each standard value is cast by the foreach, so a converter returning other types
			// makes this throw.
			foreach (AttCustomType type in m_descriptor.Converter.GetStandardValues (m_context))
			{
				m_stdValues.Add (type);
			}
		}

		private void LoadTree (KBModel model)
		{
			// Clearing first lets Start rebuild the tree if it is called again.
			treeView.Nodes.Clear ();
			foreach (AttCustomType type in m_stdValues)
			{
				int img = type.GetImageIndex ();

				TreeNode node = new TreeNode (type.GetDescription (model));
				node.Tag = type;
				node.ImageIndex = img;
				node.SelectedImageIndex = img;
				InsertNode (node, treeView.Nodes, type.TypeCategory.Description);
			}

			// Top-level folder order is recorded before sorting, so that only the nested levels
			// end up alphabetical.
			List<string> list = new List<string> ();
			foreach (TreeNode node in treeView.Nodes)
			{
				list.Add (node.Text);
			}

			// Sort orders every level, and turning Sorted off stops later inserts from being
			// re-sorted. The loop then moves each top-level folder back to its recorded position:
			// with inserted order Numeric, Character, Date, the sort gives Character, Date,
			// Numeric, and step 0 moves Numeric back to the front.
			treeView.Sort ();
			treeView.Sorted = false;
			for (int i = 0; i < list.Count; i++)
			{
				if (treeView.Nodes[i].Text != list[i])
				{
					// IndexOfKey works here because top-level folders are added with the same
					// string as key and text.
					int index = treeView.Nodes.IndexOfKey (list[i]);
					if (index >= 0)
					{
						TreeNode removedNode = treeView.Nodes[index];
						treeView.Nodes.RemoveAt (index);
						treeView.Nodes.Insert (i, removedNode);
					}
				}
			}
		}

		/// <summary>
		/// Walks a category path one segment at a time. For "A\B" the trailing backslash is added,
		/// "A" is found or created, and the call recurses with "B\". At the last segment the leaf
		/// goes under "B". Folders are keyed by name, so values sharing a path share folders.
		/// </summary>
		private void InsertNode (TreeNode node, TreeNodeCollection parent, string category)
		{
			if (!category.EndsWith (@"\"))
			{
				category += @"\";
			}

			string current = category.Substring (0, category.IndexOf (@"\"));
			category = category.Substring (current.Length + 1);

			if (!parent.ContainsKey (current))
			{
				parent.Add (current, current);
			}

			if (category.Length > 0)
			{
				InsertNode (node, parent[current].Nodes, category);
			}
			else
			{
				GenexusType.Category type = new GenexusType.Category (((AttCustomType)node.Tag).TypeCategory);
				parent[current].Nodes.Add (node);

				// Only the innermost folder takes the category's icon, and each leaf inserted
				// resets it to its own category's image.
				parent[current].ImageIndex = type.GetImageIndex ();
				parent[current].SelectedImageIndex = type.GetImageIndex ();

				// Categories not marked collapsed open their folder, so their leaves are visible
				// when the drop-down appears.
				if (!type.IsCollapsed ())
				{
					parent[current].Expand ();
				}
			}
		}
		#endregion

		#region Event handlers

		private void OnNodeSelected (object sender, TreeNodeMouseClickEventArgs e)
		{
			// Folder nodes carry no Tag, so clicking one neither changes the value nor closes the
			// drop-down.
			if (e.Node.Tag is AttCustomType)
			{
				m_value = e.Node.Tag as AttCustomType;
				// Closing the drop-down ends the blocking DropDownControl call in the UI type
				// editor, which then reads Value.
				m_editService.CloseDropDown ();
			}
		}

		#endregion

		public object Value { get { return m_value; } }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose ();
			}
			base.Dispose (disposing);
		}

		private void InitializeComponent ()
		{
			components = new System.ComponentModel.Container ();
			treeView = new System.Windows.Forms.TreeView ();
			// Creating the image list in the components container means Dispose releases it along
			// with the control.
			imageList = new System.Windows.Forms.ImageList (components);
			this.SuspendLayout ();
			// 
			// treeView
			// 
			this.treeView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeView.Location = new System.Drawing.Point (0, 0);
			this.treeView.Name = "treeView";
			this.treeView.ShowLines = false;
			this.treeView.Size = new System.Drawing.Size (340, 232);
			this.treeView.TabIndex = 0;
			// 
			// imageList
			// 
			this.imageList.ImageSize = ScreenDPI.DefaultImageSize;
			this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			// 
			// DataTypeEditorControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add (this.treeView);
			this.Name = "DataTypeEditorControl";
			this.Size = new System.Drawing.Size (340, 232);
			this.ResumeLayout (false);

		}
	}
}
