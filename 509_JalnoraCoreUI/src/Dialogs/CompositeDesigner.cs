using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers.GDI;
using Jalnora.FrameworkDE.Resources;
using Jalnora.Common.Diagnostics;
using System.Collections;
using Jalnora.Core.UI.Controls;

namespace Jalnora.Core.UI.Dialogs
{
	/// <summary>
	/// Standard composite designer. The left tree with configuration categories and right control to display control for selected category.
	/// </summary>
	public class CompositeDesigner : UserControl, IParentDesigner
	{
		#region Auxiliary type

		/// <summary>
		/// Order the configuration categories by priority defined by the property <see cref="ConfigurationCategory.PredecessorCategoryName"/>.
		/// </summary>
		class CategoryPrecedenceComparer : IComparer<ConfigurationCategory>
		{
			/// <summary>
			/// Keyed by DisplayName, not Name, because PredecessorCategoryName is matched against
			/// display names.
			/// </summary>
			private Dictionary<string, ConfigurationCategory> categoriesMap;
			internal CategoryPrecedenceComparer(ICollection<ConfigurationCategory> categories)
			{
				categoriesMap = new Dictionary<string, ConfigurationCategory>();
				foreach (var cat in categories)
				{
					// There can be duplicated names: (kbc.VCS.Editor, kbc.SDT.Editor, knowledgebase.Editor). In that case the first one has highest priority.
					if (!categoriesMap.ContainsKey(cat.DisplayName))
						categoriesMap.Add(cat.DisplayName, cat);
				}
			}

			/// <summary>
			/// Compares two <see cref="ConfigurationCategory"/> objects.
			/// </summary>
			/// <param name="x">First category order to compare.</param>
			/// <param name="y">Second category order to compare.</param>
			/// <returns>Zero if the orders are equal, a negative number if the first value is smaller than 
			/// the second, and a positive number if the first value is greater than the second.</returns>
			public int Compare(ConfigurationCategory x, ConfigurationCategory y)
			{
				// A fresh visited set per comparison bounds the walk along predecessor chains, so
				// a cycle ends instead of recursing forever.
				return Compare(x, y, new HashSet<ConfigurationCategory>());
			}

			private int Compare(ConfigurationCategory x, ConfigurationCategory y, HashSet<ConfigurationCategory> visited)
			{
				if (object.ReferenceEquals(x, y))
					return 0;
				// A category without a predecessor sorts after one that has a predecessor. Two
				// without a predecessor compare equal, and the stable OrderBy keeps their input
				// order.
				if (string.IsNullOrWhiteSpace(x.PredecessorCategoryName))
				{
					if (!string.IsNullOrWhiteSpace(y.PredecessorCategoryName))
						return 1;
					return 0;
				}
				else if (string.IsNullOrWhiteSpace(y.PredecessorCategoryName))
				{
					return -1;
				}
				else if (x.PredecessorCategoryName == y.DisplayName)
				{
					return -1;
				}
				else if (y.PredecessorCategoryName == x.DisplayName)
				{
					return 1;
				}
				else
				{
					// Neither names the other, so compare x against y's predecessor instead. The
					// walk ends with 0 when the name is not in this level's map or was already
					// visited.
					ConfigurationCategory pred;
					if (categoriesMap.TryGetValue(y.PredecessorCategoryName, out pred) && !visited.Contains(pred))
					{
						visited.Add(y);
						return Compare(x, pred, visited);
					}
					else
					{
						return 0;
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// Keyed by Name. The first node added for a name wins, and SelectCategory looks nodes up
		/// here.
		/// </summary>
		private Dictionary<string, TreeNode> categoryToNode = new Dictionary<string, TreeNode>();
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.Timer reloadTimer;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.Panel controlContainer;
		private System.ComponentModel.IContainer components;
		private Jalnora.FrameworkDE.Controls.GxTreeView treeCategories;
		private System.Windows.Forms.ImageList categoriesImages;
		/// <summary>
		/// Index of the root node selected on reload when nothing is selected.
		/// </summary>
		int defaultCategory = 0;
		bool dirty;

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="CompositeDesigner"/> class.
		/// </summary>
		public CompositeDesigner()
		{
			this.InitializeComponent();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the default category.
		/// </summary>
		/// <value>
		/// The default category.
		/// </value>
		public int DefaultCategory { get { return defaultCategory; } set { defaultCategory = value; } }

		/// <summary>
		/// Gets or sets the images.
		/// </summary>
		/// <value>
		/// The images.
		/// </value>
		public ImageList Images
		{ 
			get { return categoriesImages; }
			set
			{ 
				// A null value keeps the current list. The replaced list is disposed, and
				// categoriesImages always ends up pointing at imageList1.
				if (value != null) 
				{ 
					imageList1.Dispose(); 
					imageList1 = value; 
				}
				categoriesImages = imageList1; 
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="CompositeDesigner"/> is dirty.
		/// </summary>
		/// <value>
		///   <c>true</c> if dirty; otherwise, <c>false</c>.
		/// </value>
		public bool Dirty
		{
			get { return dirty; }
			set{ dirty = value; }
		}

		private List<ConfigurationCategory> categories = new List<ConfigurationCategory>();
		/// <summary>
		/// Gets or sets the categories.
		/// </summary>
		/// <value>
		/// The categories.
		/// </value>
		public List<ConfigurationCategory> Categories 
		{ 
			get { return categories; }
			set 
			{ 
				// Clear empties the previous list object itself, not only the tree.
				Clear();
				categories = value;
				LoadCategories(categories, null);
			} 
		}
		#endregion

		#region Overrides
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The designer owns its categories and disposes them with itself.
				foreach (ConfigurationCategory cat in categories)
					cat.Dispose();
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompositeDesigner));
			this.treeCategories = new Jalnora.FrameworkDE.Controls.GxTreeView();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.reloadTimer = new System.Windows.Forms.Timer(this.components);
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.controlContainer = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// treeCategories
			// 
			resources.ApplyResources(this.treeCategories, "treeCategories");
			this.treeCategories.ImageList = this.imageList1;
			this.treeCategories.Name = "treeCategories";
			this.treeCategories.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeCategories_AfterSelect);
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// splitter1
			// 
			resources.ApplyResources(this.splitter1, "splitter1");
			this.splitter1.Name = "splitter1";
			this.splitter1.TabStop = false;
			// 
			// splitter2
			// 
			resources.ApplyResources(this.splitter2, "splitter2");
			this.splitter2.Name = "splitter2";
			this.splitter2.TabStop = false;
			// 
			// controlContainer
			// 
			resources.ApplyResources(this.controlContainer, "controlContainer");
			this.controlContainer.Name = "controlContainer";
			// 
			// CompositeDesigner
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.controlContainer);
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.treeCategories);
			this.Controls.Add(this.splitter1);
			this.Name = "CompositeDesigner";
			this.Load += new System.EventHandler(this.CompositeDesigner_Load);
			resources.ApplyResources(this, "$this");
			this.ResumeLayout(false);

		}
		#endregion

		private void CompositeDesigner_Load(object sender, EventArgs e)
		{
			// ImageSize is set before the image is added, because changing it on an ImageList
			// discards the images it already holds.
			imageList1.ImageSize = ScreenDPI.DefaultImageSize;
			imageList1.Images.Add(GdiHelper.ToBitmap(Jalnora.FrameworkDE.Resources.Images.ItemPoint));
			treeCategories.DrawImages = false;
		}
		#endregion

		/// <summary>
		/// Determines whether this instance is empty.
		/// </summary>
		/// <returns></returns>
		public bool IsEmpty()
		{
			return this.treeCategories.Nodes.Count == 0;
		}

		/// <summary>
		/// Clears this instance.
		/// </summary>
		public void Clear()
		{
			this.treeCategories.Nodes.Clear();
			categoryToNode.Clear();
			if(categories != null)
				categories.Clear();
		}

		/// <summary>
		/// Loads the categories.
		/// </summary>
		/// <param name="selectedCategory">The selected category.</param>
		public void LoadCategories(ConfigurationCategory selectedCategory)
		{
			// Keeps the selected root index so the reload reselects the same position.
			// Precondition: the tree has more than that many root nodes, or the indexer throws.
			int defaultSelection = this.defaultCategory;
			if (this.treeCategories.SelectedNode != null)
				defaultSelection = this.treeCategories.SelectedNode.Index;
			this.treeCategories.BeginUpdate();
			this.treeCategories.Nodes.Clear();

			this.LoadCategories(categories, null);

			if ( selectedCategory == null )
				this.treeCategories.SelectedNode = this.treeCategories.Nodes[ defaultSelection ];
			else
				SelectCategory( selectedCategory );

			this.treeCategories.ExpandAll();
			this.treeCategories.EndUpdate();
		}

		/// <summary>
		/// Selects the category.
		/// </summary>
		/// <param name="selectedCategory">The selected category.</param>
		public void SelectCategory(ConfigurationCategory selectedCategory)
		{
			TreeNode treeNode;
			// Looked up by Name. An unknown name leaves the selection unchanged.
			if ( this.categoryToNode.TryGetValue( selectedCategory.Name, out treeNode ) )
				this.treeCategories.SelectedNode = treeNode;
		}

		/// <summary>
		/// Loads the categories.
		/// </summary>
		/// <param name="categories">The categories.</param>
		/// <param name="root">The root.</param>
		public void LoadCategories(ICollection<ConfigurationCategory> categories, TreeNode root)
		{
			if (categories != null && categories.Count > 0)
			{
				// The comparer is built from this level only, so predecessors resolve among
				// siblings.
				CategoryPrecedenceComparer comparer = new CategoryPrecedenceComparer(categories);
				foreach (ConfigurationCategory cat in categories.OrderBy(x => x, comparer))
				{
					// Update runs before the node is built, so DisplayName, Icon and children
					// reflect it.
					cat.Update();
					AddCategoryToTree(cat, root);
				}
			}
		}

		private void AddCategoryToTree(ConfigurationCategory category, TreeNode root)
		{
			TreeNode node = new TreeNode(category.DisplayName);
			// The icon is registered under Name only the first time. Only the node that registers
			// it gets an ImageKey.
			if (category.Icon != null && !categoriesImages.Images.ContainsKey(category.Name))
			{
				categoriesImages.Images.Add(category.Name, category.Icon);
				node.ImageKey = category.Name;
			}

			// Owner links back to the node so RefreshCategory can rebuild its children.
			category.Owner = node;
			node.Tag = category;
			if (root != null)
				root.Nodes.Add(node);
			else
				this.treeCategories.Nodes.Add(node);

			if (!categoryToNode.ContainsKey(category.Name))
				categoryToNode[category.Name] = node;
			// Recursion builds the subtree under this node.
			LoadCategories(category.Categories, node);
		}

		/// <summary>
		/// Refreshes the category.
		/// </summary>
		/// <param name="category">The category.</param>
		public void RefreshCategory(ConfigurationCategory category)
		{
			TreeNode node = category.Owner as TreeNode;
			if (node != null)
			{
				// Only the children are rebuilt. The node keeps its text and icon.
				node.Nodes.Clear();
				LoadCategories(category.Categories, node);
			}
		}

		private void treeCategories_AfterSelect(object sender, TreeViewEventArgs e)
		{
			ConfigurationCategory category = this.treeCategories.SelectedNode.Tag as ConfigurationCategory;
			// A category with no data but with children shows its first child's editor.
			if ( category.Data == null && this.treeCategories.SelectedNode.Nodes.Count > 0 )
				category = this.treeCategories.SelectedNode.Nodes[ 0 ].Tag as ConfigurationCategory;
			bool dataLoaded = true;
			// The editor is created once and cached on the category. LoadData runs only when the
			// editor or loader was just created.
			if (category.Control == null)
			{
				category.Control = category.CreateEditor();
				dataLoaded = false;
			}
			// DefaultControl fills in when no loader exists or no editor could be created.
			if (category.Loader == null || category.Control == null)
			{
				var defaultLoader = new DefaultControl();
				category.Loader = defaultLoader;
				category.Control = defaultLoader;
				dataLoaded = false;
			}
			// Controls.Clear removes the previous editor without disposing it, so it can be shown
			// again later. Reset is what disposes editors.
			this.controlContainer.Controls.Clear();
			category.Control.Dock = DockStyle.Fill;
			this.controlContainer.Controls.Add(category.Control);
			if (!dataLoaded)
				category.Loader.LoadData(this, category.Data, category);
			OnSelectCategory(category);
		}

		/// <summary>
		/// Called when [select category].
		/// </summary>
		/// <param name="category">The category.</param>
		private void OnSelectCategory(ConfigurationCategory category)
		{
			if (CategorySelected != null)
				CategorySelected(category);
		}


		/// <summary>
		/// Flushes this instance.
		/// </summary>
		/// <returns></returns>
		public bool Flush()
		{
			if (categories != null)
			{
				// Only the top-level list is iterated here. Returns false only when categories is
				// null.
				foreach (ConfigurationCategory category in categories)
				{
					category.Flush();
				}
				return true;
			}
			return false;
		}


		/// <summary>
		/// Disposing and nulling the editors makes the next selection create fresh ones and reload
		/// their data.
		/// </summary>
		static void ResetCategories(IEnumerable<ConfigurationCategory> categories)
		{
			foreach (ConfigurationCategory category in categories)
			{
				if (category.Control != null)
				{
					category.Control.Dispose();
					category.Control = null;
				}
				if (category.Categories != null)
					ResetCategories(category.Categories);
			}
		}


		/// <summary>
		/// Resets this instance.
		/// </summary>
		/// <returns></returns>
		public bool Reset()
		{
			if (categories != null)
			{
				ResetCategories(categories);
				return true;
			}
			return false;
		}
		#region Events
		/// <summary>
		/// CategorySelected event.
		/// </summary>
		public event SelectCategoryEventHandler CategorySelected;
		#endregion
	}

	/// <summary>
	/// SelectCategoryEventHandler delegate.
	/// </summary>
	public delegate void SelectCategoryEventHandler(ConfigurationCategory category);
}
