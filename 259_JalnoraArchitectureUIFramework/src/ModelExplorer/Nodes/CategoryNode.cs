/*
 * Presents a knowledge-base category as a model-tree node whose children come from the category
 * itself. ReloadNodes passes this node to the category's Accept, and the visitor callbacks
 * VisitCategory and VisitObject each append one child to Nodes before the list is sorted. Delete
 * hides the category from the tree instead of removing it. The node is visible only while Nodes
 * holds at least one child.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Resources;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.UI.Framework.ModelExplorer.Nodes
{
	public class CategoryNode : AbstractNode, ICategoriesVisitor, IObjectList
	{
		private readonly KBCategory m_Category;

		private readonly Guid m_CoreGuid = new Guid("98121D96-A7D8-468b-9310-B1F468F812AE");

		/// <summary>
		/// Answers from the category's members, not from Nodes, so it can report children before
		/// ReloadNodes has filled the list.
		/// </summary>
		public override bool HasChildren
		{
			get
			{
				return Enumerable.Any(m_Category.AllMembers);
			}
		}

		public KBCategory Category
		{
			get { return m_Category; }
		}

		public override object Data
		{
			get
			{
				return m_Category;
			}
		}

		public override CommandKey DefaultActionCommand
		{
			get
			{
				return CommandKeys.Core.OpenSelectedObject;
			}
		}

		/// <summary>
		/// Unlike HasChildren, this checks the built child nodes, so a category with members but no
		/// loaded nodes reports false.
		/// </summary>
		public override bool Visible
		{
			get
			{
				return Enumerable.Any(Nodes);
			}
		}

		public CategoryNode(KBCategory category)
		{
			m_Category = category;
			Text = m_Category.Name;
			base.SelectedIcon = Icons.Category;
			base.UnselectedIcon = Icons.Category;
		}

		/// <summary>
		/// Delete is always enabled here and labelled with the MMRemove text instead of MMDelete.
		/// </summary>
		public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus state)
		{
			if (cmdKey == CommandKeys.Core.Delete)
			{
				state.Text = Resources.Messages.MMRemove;
				state.Enable();
				return true;
			}
			return base.QueryState(cmdKey, commandData, ref state);
		}

		/// <summary>
		/// Delete only clears ShowInModelTree and saves the category; the save result becomes the
		/// command's result.
		/// </summary>
		public override bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			if (cmdKey == CommandKeys.Core.Delete)
			{
				m_Category.ShowInModelTree = false;
				return UIServices.Objects.Save(m_Category);
			}
			return base.Exec(cmdKey, commandData);
		}

		/// <summary>
		/// Sorting after all children are added makes the order come from the nodes' own
		/// comparison, not the visit order.
		/// </summary>
		protected override void ReloadNodes(List<IModelTreeNode> nodes)
		{
			m_Category.Accept(this);
			nodes.Sort();
		}

		/// <summary>
		/// The menu is found by the fixed package guid in m_CoreGuid together with the
		/// CategoryViewContext key.
		/// </summary>
		public override bool GetContextMenu(out Guid package, out string key)
		{
			package = m_CoreGuid;
			key = "CategoryViewContext";
			return true;
		}

		public override void DoDefaultAction()
		{
			UIServices.Objects.Open(m_Category, OpenDocumentOptions.CurrentVersion);
		}

		public IEnumerable<KBObject> GetObjects()
		{
			return m_Category.AllMembers;
		}

		public void VisitCategory(KBCategory category)
		{
			CategoryNode child = new CategoryNode(category);
			Nodes.Add(child);
		}

		public void VisitObject(KBObject obj, KBCategory.MemberType memberType)
		{
			Nodes.Add(ObjectNode.Create(obj, false));
		}
	}
}
