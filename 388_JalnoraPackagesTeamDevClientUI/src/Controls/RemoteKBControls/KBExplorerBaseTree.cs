/*
 * A user control that shows the contents of a remote knowledge base as a tree. It lists the model
 * hierarchy first, then flat category folders for attributes, themes, languages, colors, images
 * and files. Each object node keeps its HierarchicalKBObjectHeader in Tag. Category folders have
 * no Tag, so opening skips them, and collecting the selection descends into their children
 * instead. LoadModelTree fills the tree through the ExploreServerKbTask. Opening a node fetches
 * the object on a worker thread and opens it read-only, while the parent explorer's working status
 * is raised and then lowered.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.Threading;
using Jalnora.Common.Properties;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Elderen.Common;
using Jalnora.Packages.TeamDevClient.UI.Tasks;
using EldeRen.Server.Contracts;
using Infragistics.Win.UltraWinTree;

#endregion

namespace Jalnora.Packages.TeamDevClient.UI.Controls.RemoteKBControls
{
	public partial class KBExplorerBaseTree : UserControl
	{
		/// <summary>
		/// Shared by every node through the tree's ImageList; SetIcon adds one image per type
		/// descriptor, keyed by the descriptor's text.
		/// </summary>
		protected readonly ImageList m_TreeImages;
		/// <summary>
		/// Caches, per object type, the image key that SetIcon already registered, so the package
		/// manager is asked only once per type.
		/// </summary>
		protected readonly Dictionary<Guid, string> m_TypeDescriptorNames;
		protected ExploreServerKbTask m_RemoteKb;
		protected RemoteKBExplorer m_Parent;

		/// <summary>
		/// Filled by CreateSingleNode for every object that has a non-empty Guid; a later node with
		/// the same Guid replaces the earlier entry.
		/// </summary>
		protected Dictionary<Guid, UltraTreeNode> m_CurrentNodes = new Dictionary<Guid, UltraTreeNode>();

		/// <summary>
		/// The task must be non-null before LoadModelTree is called, and the parent receives the
		/// working-status notifications raised while a node opens.
		/// </summary>
		public KBExplorerBaseTree(ExploreServerKbTask remotekb, RemoteKBExplorer parent)
		{
		   InitializeComponent();

			m_TreeImages = new ImageList();
			m_TreeImages.ColorDepth = ColorDepth.Depth32Bit;
			m_TreeImages.ImageSize = ScreenDPI.DefaultImageSize;
			m_TypeDescriptorNames = new Dictionary<Guid, string>();
			gxUltraTree1.ImageList = m_TreeImages;
			gxUltraTree1.Override.SelectionType = SelectType.Single;
			m_RemoteKb = remotekb;
			m_Parent = parent;
			gxUltraTree1.MouseDoubleClick += gxUltraTree1DoubleClick;
			gxUltraTree1.MouseUp += GxUltraTree1OnMouseUp;
		}

		private void GxUltraTree1OnMouseUp(object sender, MouseEventArgs mouseEventArgs)
		{
			if (mouseEventArgs.Button == MouseButtons.Right)
				UIServices.Menu.ShowContextMenu(UIPackageGuid.TeamDevClientUI, "RemoteModelTreeMenu",
					Control.MousePosition);
		}

		/// <summary>
		/// Opens the node only if the node under the pointer is part of the selection; a
		/// double-click on empty space gives a null node, which never matches.
		/// </summary>
		private void gxUltraTree1DoubleClick(object sender, MouseEventArgs e)
		{
			var w = sender as UltraTree;
			UltraTreeNode nodePoint = w.GetNodeFromPoint(e.Location);
			if (gxUltraTree1.SelectedNodes.All.Any(node => node == nodePoint))
				OpenSelectedNode(nodePoint);
		}

		/// <summary>
		/// True only when the first selected node carries an object header; a category folder or an
		/// empty selection gives false.
		/// </summary>
		public bool QueryOpenSelectedNode()
		{
			var node = gxUltraTree1.SelectedNodes.All.FirstOrDefault() as UltraTreeNode;
			return node?.Tag is HierarchicalKBObjectHeader hood;
		}

		/// <summary>
		/// Roots are added in a fixed order: the model hierarchy, then the categories. Images and
		/// Files get their own category only when SearchFor finds no folder of that name in the
		/// model tree, so such a folder is not listed twice.
		/// </summary>
		public void LoadModelTree()
		{
			if (m_RemoteKb == null)
				throw new InvalidOperationException();

			var ctree =
				this.m_RemoteKb.GetModelTreeObjectHeaders();
			var module = LoadNode(ctree);
			AddNodeToControlTree(module);
			LoadCategoryNode(ObjClass.Attribute, "Attributes");
			LoadCategoryNode(ObjClass.Theme, "Theme");
			LoadCategoryNode(ObjClass.ThemeClass, "Theme Classes");
			LoadCategoryNode(ObjClass.Language, "Languages");
			LoadCategoryNode(ObjClass.ColorPalette, "Colors");
			if (!SearchFor(ctree, "Images"))
				LoadCategoryNode(ObjClass.Image, "Images");
			if (!SearchFor(ctree, "Files"))
				LoadCategoryNode(ObjClass.WikiFileKBObject, "Files");
		}

		private void LoadCategoryNode(Guid type, string categoryName)
		{
			UltraTreeNode categoryNode = this.CreateCategoryNode(categoryName, type);
			foreach (HierarchicalKBObjectHeader child in this.m_RemoteKb.GetAllHeaders(type))
			{
				UltraTreeNode childNode = this.CreateSingleNode(child);
				categoryNode.Nodes.Add(childNode);
			}

			AddNodeToControlTree(categoryNode);
		}

		/// <summary>
		/// Recursive: builds the node and its whole subtree from the header's Children before
		/// anything is attached to the control.
		/// </summary>
		public UltraTreeNode LoadNode(HierarchicalKBObjectHeader obj)
		{
			UltraTreeNode node = CreateSingleNode(obj);
			foreach (HierarchicalKBObjectHeader child in obj.Children)
			{
				node.Nodes.Add(LoadNode(child));
			}

			return node;
		}

		/// <summary>
		/// Creates the node for the category
		/// </summary>
		public UltraTreeNode CreateCategoryNode(string categoryName, Guid categoryType)
		{
			// Text doubles as the key, and the node has no Tag, so it is treated as a folder
			// rather than as an object.
			var node = new UltraTreeNode(categoryName, categoryName);
			this.SetIcon(node, categoryType);
			return node;
		}

		protected UltraTreeNode CreateSingleNode(HierarchicalKBObjectHeader obj)
		{
			// Objects without a Guid (folders of the model tree) get a null key, so only real
			// objects can be found by key.
			var node = obj.Guid != Guid.Empty
				? new UltraTreeNode(obj.Guid.ToString(), obj.Name)
				: new UltraTreeNode(null, obj.Name);

			if (obj.Guid != Guid.Empty)
				m_CurrentNodes[obj.Guid] = node;

			this.SetIcon(node, obj.Type);
			node.Tag = obj;
			return node;
		}

		/// <summary>
		/// When called off the UI thread, the call re-posts itself through BeginInvoke and returns
		/// at once, so the node is added later and asynchronously.
		/// </summary>
		protected void AddNodeToControlTree(UltraTreeNode node)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke((Action) (() => { this.AddNodeToControlTree(node); }));
				return;
			}

			this.gxUltraTree1.Nodes.Add(node);
			gxUltraTree1.Invalidate();
		}

		protected void SetIcon(UltraTreeNode node, Guid type)
		{
			var key = string.Empty;
			// If the type is not cached, TryGetValue resets key to null; when there is no
			// descriptor for the type, the node therefore gets a null image key.
			if (!m_TypeDescriptorNames.TryGetValue(type, out key))
			{
				KBComposableEntityDescriptor descriptor = PackageManager.Manager.GetKBComposableEntityDescriptor(type);
				if (descriptor != null)
				{
					key = descriptor.ToString();
					if (!m_TreeImages.Images.ContainsKey(descriptor.ToString()))
					{
						m_TreeImages.Images.Add(key, descriptor.Icon);
						m_TypeDescriptorNames.Add(type, key);
					}
				}
			}

			node.Override.NodeAppearance.Image = key;
		}

		/// <summary>
		/// A selected category folder has no header, so AddNodeToList adds all its tagged children
		/// instead; selecting "Themes" yields every theme header below it.
		/// </summary>
		public List<HierarchicalKBObjectHeader> SelectedObjects
		{
			get
			{
				var selectedObjects = new List<HierarchicalKBObjectHeader>();

				foreach (object node in gxUltraTree1.SelectedNodes.All)
				{
					var uNode = node as UltraTreeNode;
					AddNodeToList(uNode, selectedObjects);
				}

				return selectedObjects;
			}
		}

		protected object[] SelectedNodes => gxUltraTree1.SelectedNodes.All;

		/// <summary>
		/// Recursion stops at the first tagged node, so an object's own children are never
		/// collected separately.
		/// </summary>
		private void AddNodeToList(UltraTreeNode node, List<HierarchicalKBObjectHeader> selectedObjects)
		{
			if (node != null && node.Tag is HierarchicalKBObjectHeader hood)
			{
				selectedObjects.Add(hood);
				return;
			}

			foreach (UltraTreeNode uNode in node.Nodes)
			{
				AddNodeToList(uNode, selectedObjects);
			}
		}

		public void OpenSelectedNode()
		{
			var node = gxUltraTree1.SelectedNodes.All.FirstOrDefault() as UltraTreeNode;
			OpenSelectedNode(node);
		}

		/// <summary>
		/// async void: callers cannot await it. The working status is set to false after the try
		/// block whether or not the fetch or the open throws, because any exception is swallowed.
		/// </summary>
		public async void OpenSelectedNode(UltraTreeNode node)
		{
			if (node != null && node.Tag is HierarchicalKBObjectHeader headers)
			{
				m_Parent.FireChangeWorkingStatus(true);

				try
				{
					Guid objGuid = headers.Guid;
					if (objGuid != Guid.Empty)
					{
						KBObject remoteObject = null;
						await Task.Run(() =>
						{
							remoteObject = this.m_RemoteKb.GetObject(objGuid);
						});

						// Runs after the await on the captured context; the object is flagged as
						// in memory and opened as a read-only object version.
						remoteObject["InMemory"] = true;
						var options = OpenDocumentOptions.ObjectVersion;
						options.ReadOnly = true;

						UIServices.Objects.Open(remoteObject, options);
					}
				}
				catch
				{
				}

				m_Parent.FireChangeWorkingStatus(false);
			}
		}

		/// <summary>
		///     Resets the tree
		/// </summary>
		public void Reset()
		{
			gxUltraTree1.Nodes.Clear();
		}

		/// <summary>
		/// Looks for an untyped folder (empty Guid) with the given name among the direct children,
		/// then recurses only into children of the Module type. For example, a folder named
		/// "Images" inside a module returns true, while one inside another kind of object is not
		/// found.
		/// </summary>
		private bool SearchFor(HierarchicalKBObjectHeader module, string nodeName)
		{
			if (module.Children.Any(item => item.Guid == Guid.Empty && item.Name == nodeName))
				return true;
			foreach (HierarchicalKBObjectHeader item in module.Children.Where(item =>
				item.Type == KBObjectClasses.Module))
			{
				if (SearchFor(item, nodeName))
					return true;
			}

			return false;
		}
	}
}
