using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Core.UI.Dialogs
{
	/// <summary>
	/// Lets the user check items of an object's structure part: the levels and members of a
	/// transaction or structured data type, from the level the "RootLevel" flag gives, or from the
	/// part's root. "HideMembers" lists the levels only.
	/// </summary>
	public class SelectObjPartItemDialog : Form
	{
		private readonly TreeView tree = new TreeView { CheckBoxes = true, Dock = DockStyle.Fill };
		private readonly bool m_HideMembers;

		public SelectObjPartItemDialog(SelectObjectPartOptions options)
		{
			Text = options.Title;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = MaximizeBox = ShowInTaskbar = false;
			Width = 420;
			Height = 480;

			object rootLevel = null;
			m_HideMembers = options.Flags != null && options.Flags.ContainsKey("HideMembers");
			if (options.Flags != null)
				options.Flags.TryGetValue("RootLevel", out rootLevel);
			IStructureItem root = rootLevel as IStructureItem ?? GetRoot(options.KbObject.Parts.Get(options.PartType));
			if (root != null)
				tree.Nodes.Add(CreateNode(root));
			tree.ExpandAll();

			var actions = new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft };
			var btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
			var btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
			actions.Controls.Add(btnCancel);
			actions.Controls.Add(btnOk);
			Controls.Add(tree);
			if (options.ExtraControl != null)
			{
				options.ExtraControl.Dock = DockStyle.Bottom;
				Controls.Add(options.ExtraControl);
			}
			Controls.Add(actions);
			Controls.Add(new Label { Text = options.SubTitle, Dock = DockStyle.Top, AutoSize = true });
			AcceptButton = btnOk;
			CancelButton = btnCancel;
		}

		/// <summary>
		/// The checked items, in the order the tree shows them.
		/// </summary>
		public ICollection SelectedObjects
		{
			get
			{
				List<IStructureItem> selected = new List<IStructureItem>();
				AddChecked(tree.Nodes, selected);
				return selected;
			}
		}

		private static IStructureItem GetRoot(KBObjectPart part)
		{
			if (part is StructurePart)
				return ((StructurePart)part).Root;
			if (part is SDTStructurePart)
				return ((SDTStructurePart)part).Root;
			return null;
		}

		private TreeNode CreateNode(IStructureItem item)
		{
			TreeNode node = new TreeNode(item.Name) { Tag = item };
			IEnumerable<IStructureItem> children = StructureHelper.Items(item);
			if (children != null)
			{
				foreach (IStructureItem child in children)
				{
					if (!m_HideMembers || !child.IsLeafItem)
						node.Nodes.Add(CreateNode(child));
				}
			}
			return node;
		}

		private static void AddChecked(TreeNodeCollection nodes, List<IStructureItem> selected)
		{
			foreach (TreeNode node in nodes)
			{
				if (node.Checked)
					selected.Add((IStructureItem)node.Tag);
				AddChecked(node.Nodes, selected);
			}
		}
	}
}
