/*
 * A checkbox tree of knowledge base versions that turns the user's checked versions into a
 * computed version selection. Load rebuilds the nodes from a list of versions and re-selects the
 * previous Value if it is still present. Each check change updates m_IncludedVersions.
 * VersionsSelectionHelper.GetCoverTree then recomputes the selected ids, the trunk and the trace
 * to root, and the resulting checks are applied with the handler detached so they do not recurse.
 * The callback registered with SetCheckHandler is invoked after every user check change, so it
 * must be set first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers.GDI;
using Jalnora.FrameworkDE.Controls;
using Jalnora.Packages.TeamDevClient.UI.Helpers;
using Jalnora.Udm.Framework;
using Infragistics.Win.UltraWinTree;

namespace Jalnora.Packages.TeamDevClient.UI.Controls
{
	public class VersionsSelector : GxUltraTree
	{
		readonly Bitmap m_BranchBitmap;
		readonly Bitmap m_FrozenBitmap;
		private IKBVersion m_Value;
		private EventHandler m_Handler;
		private int m_Trunk;
		/// <summary>
		/// Placeholder parents, created by key when a child version arrives before its parent;
		/// AddNode later reuses the placeholder for the parent itself.
		/// </summary>
		readonly IDictionary<string, UltraTreeNode> m_Nodes;
		/// <summary>
		/// Keyed by version name rather than id; Dictionary.Add throws if two versions share a
		/// name.
		/// </summary>
		readonly IDictionary<string, UltraTreeNode> m_AllNodes;
		private List<int> m_SelectedVersions;
		private List<int> m_TraceToRoot;
		/// <summary>
		/// The ids the user explicitly checked, which are the input to the cover computation;
		/// m_SelectedVersions holds its output.
		/// </summary>
		private readonly HashSet<int> m_IncludedVersions;

		public VersionsSelector()
		{
			m_BranchBitmap = Jalnora.Common.Helpers.GDI.GdiHelper.ToBitmap(Icons.Version);
			m_FrozenBitmap = Jalnora.Common.Helpers.GDI.GdiHelper.ToBitmap(Icons.FrozenVersion);
			m_Nodes = new Dictionary<string, UltraTreeNode>();
			m_AllNodes = new Dictionary<string, UltraTreeNode>();

			Visible = false;
			Size = new Size(200, 250);
			ScrollBounds = ScrollBounds.ScrollToFill;
			AfterCheck += AfterNodeChangedEventHandler;
			m_IncludedVersions = new HashSet<int>();
			m_TraceToRoot = new List<int>();
		}

		internal void SetCheckHandler(EventHandler handler)
		{
			m_Handler = handler;
		}

		public string User { get; set; }
		public string Password { get; set; }

		/// <summary>
		/// A null version maps to the empty key, which matches no node in SetTreeFromValue.
		/// </summary>
		protected string GetKey(IKBVersion value)
		{
			if (value == null)
				return string.Empty;

			return value.Id.ToString();
		}

		protected string GetParentKey(IKBVersion value)
		{
			// A null parent key makes AddNode attach the version as a root node.
			if (value == null || value.IsTrunk)
				return null;

			return value.ParentId.ToString();
		}

		protected string GetShortText(IKBVersion value)
		{
			return value.Name;
		}

		protected string GetFullText(IKBVersion value)
		{
			return value == null ? "" : value.Name;
		}

		protected Bitmap GetBitmap(IKBVersion value)
		{
			if (value == null)
				return null;
			
			return (!value.IsFrozen ? m_BranchBitmap : m_FrozenBitmap);
		}

		/// <summary>
		/// Requires Parent to be set, because the control adds itself to its parent's controls
		/// after filling the nodes.
		/// </summary>
		public void Load(IEnumerable<IKBVersion> versions)
		{
			IKBVersion currentValue = Value;
			Clear();
			bool found = false;

			foreach (IKBVersion version in versions)
			{
				// Compares by Id, so the previous Value survives a reload only if a version with
				// the same id is in the new list.
				found = found || (currentValue != null && version.Id == currentValue.Id);
				AddNode(version);
			}

			if (found)
				Value = currentValue;

			Parent.Controls.Add(this);

			SetTreeFromValue(GetKey(Value));
		}
		
		[Browsable(false)]
		public IKBVersion Value
		{
			get { return m_Value; }
			set
			{
				// Qcar 172848 - Solo asignamos si cambio.
				if (value == m_Value)
					return;

				m_Value = value;

				// Opcional: Puedo colocar un icono a la parte de cabecera de la caja.
				Appearance.Image = GetBitmap(m_Value);
			}
		}
		
		public virtual void Clear()
		{
			Nodes.Clear();
			m_Nodes.Clear();
			m_AllNodes.Clear();
			Value = null;
		}

		protected override void Dispose(bool disposing)
		{
			m_Value = null;
			Clear();
			base.Dispose(disposing);
		}

		/// <summary>
		/// A version whose parent is not yet in the tree goes under a placeholder from GetParent;
		/// once the parent arrives, it takes over that placeholder node with its children.
		/// </summary>
		protected void AddNode(IKBVersion value)
		{
			string key = GetKey(value);
			UltraTreeNode node;
			if (!m_Nodes.TryGetValue(key, out node))
				node = new UltraTreeNode(key);
			
			node.Text = GetShortText(value);
			node.Override.NodeAppearance.Image = GetBitmap(value);
			// Configuracion común de los nodos del tree
			
			node.Tag = value;
			node.Override.NodeStyle = NodeStyle.CheckBox;
			string parentKey = GetParentKey(value);
			if ((parentKey != null) && (parentKey.Length == 0))
				parentKey = null;

			if (parentKey == null)
				Nodes.Add(node);
			else
				GetParent(parentKey).Nodes.Add(node);

			m_AllNodes.Add(node.Text, node);
		}

		private void AfterNodeChangedEventHandler(object sender, NodeEventArgs e)
		{
			if (e.TreeNode.CheckedState == CheckState.Checked)
			{
				m_IncludedVersions.Add(((IKBVersion)e.TreeNode.Tag).Id);
			}
			else
			{
				m_IncludedVersions.Remove(((IKBVersion)e.TreeNode.Tag).Id);
				// Unchecking clears the subtree and every visible check with the handler detached.
				// The checks that remain are only the ones reapplied below from the computed
				// selection.
				AfterCheck -= AfterNodeChangedEventHandler;
				CheckSubTree(e.TreeNode, false);
				m_AllNodes.Values.ToList().ForEach(node => node.CheckedState = CheckState.Unchecked);
				AfterCheck += AfterNodeChangedEventHandler;
			}

			var boundaries =
				VersionsSelectionHelper.GetCoverTree(UIServices.KB.CurrentKB, m_IncludedVersions,
					KBVersion.GetAll(UIServices.KB.CurrentKB, true).Cast<IKBVersion>()
						.ToDictionary(item => item.Id, item => item),
					out m_Trunk,
					out m_TraceToRoot
				);

			// The selected ids come from the computed boundaries, not from what the user clicked;
			// each one is re-checked through the name lookup in m_AllNodes.
			m_SelectedVersions = boundaries.Value;
			foreach (int id in m_SelectedVersions)
			{
				AfterCheck -= AfterNodeChangedEventHandler;
				m_AllNodes[KBVersion.Get(UIServices.KB.CurrentKB, id).Name].CheckedState = CheckState.Checked;
				AfterCheck += AfterNodeChangedEventHandler;
			}

			m_Handler(sender, new EventArgs());
		}

		/// <summary>
		/// Selects every non-backup visible version and resets the trunk to 0. When select is
		/// false, the same nodes are unchecked and both lists end up empty.
		/// </summary>
		internal void SelectAll(bool select)
		{
			m_IncludedVersions.Clear();
			m_SelectedVersions =
				KBVersion.GetAll(UIServices.KB.CurrentKB, true).Where(ver => ver.IsBackup == false && ver.Visible)
					.Select(ver => ver.Id).ToList();

			foreach (int id in m_SelectedVersions)
			{
				m_Trunk = 0;
				m_IncludedVersions.Add(id);
				AfterCheck -= AfterNodeChangedEventHandler;
				m_AllNodes[KBVersion.Get(UIServices.KB.CurrentKB, id).Name].CheckedState = select ? CheckState.Checked : CheckState.Unchecked;
				AfterCheck += AfterNodeChangedEventHandler;
			}

			if (!select)
			{
			   m_SelectedVersions.Clear();
			   m_IncludedVersions.Clear();
			}
		}

		/// <summary>
		/// The root's own id is left untouched in m_IncludedVersions; only its descendants are
		/// removed or added.
		/// </summary>
		private void CheckSubTree(UltraTreeNode root, bool check)
		{
			root.CheckedState = check ? CheckState.Checked : CheckState.Unchecked;
			foreach (UltraTreeNode subnode in root.Nodes)
			{
				CheckSubTree(subnode, check);
				subnode.CheckedState = check ? CheckState.Checked : CheckState.Unchecked;
				if (!check)
					m_IncludedVersions.Remove(((IKBVersion)subnode.Tag).Id);
				else
					m_IncludedVersions.Add(((IKBVersion)subnode.Tag).Id);
			}
		}

		public List<int> GetSelectedVersions()
		{
			return m_SelectedVersions;
		}

		public List<int> GetTraceToRoot()
		{
			return m_TraceToRoot;
		}

		public int GetTrunk()
		{
			return m_Trunk;
		}

		/// <summary>
		/// Looks in the tree first; if nothing is there, it returns a placeholder kept in m_Nodes,
		/// created on first request and not yet attached to the tree.
		/// </summary>
		UltraTreeNode GetParent(string parentKey)
		{
			UltraTreeNode parent = GetNodeByKey(parentKey);
			if (parent != null)
				return parent;

			if (!m_Nodes.TryGetValue(parentKey, out parent))
			{
				parent = new UltraTreeNode(parentKey);
				m_Nodes.Add(parentKey, parent);
			}

			return parent;
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			// Para que no se cierre el control
			if (e.KeyData == Keys.F4 || e.KeyData == (Keys.Back | Keys.Space | Keys.Alt))
				e.Handled = true;
			else if (e.KeyData == Keys.Escape)
				e.Handled = true;
			else
				base.OnKeyDown(e);
		}

		/// <summary>
		/// Scrolls to the matching node and makes it the single active, selected and expanded node;
		/// an unknown key changes nothing.
		/// </summary>
		protected void SetTreeFromValue(string key)
		{
			UltraTreeNode node = GetNodeByKey(key);
			if (node == null)
				return;

			node.BringIntoView();

			SelectedNodes.Clear();
			ActiveNode = node;
			node.Selected = true;
			node.Expanded = true;
		}
	}
}
