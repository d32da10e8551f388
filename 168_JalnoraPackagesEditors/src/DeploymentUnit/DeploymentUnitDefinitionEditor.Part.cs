/*
 * Connects the deployment unit definition part to the editor tree. Loading builds a virtual root
 * labelled with the deployment unit's name, with one member item per stored member. Saving
 * replaces the part's member list with the tree's member items. Drops and the insert command both
 * go through InsertObjects, which adds allowed objects not yet present as undoable CmdAddMember
 * commands in one macro.
 */
using System.Linq;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.UI.Framework.Objects;
using System.Windows.Forms;
using Jalnora.Common.Controls.Editors;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Deployment;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Common.Controls.Editors.Commands;
using Jalnora.Common.Framework.Commands;
using Jalnora.Packages.Editors.DeployUnit;

namespace Jalnora.Packages.Editors.DeploymentUnit
{
	using Items = Jalnora.Packages.Editors.DeployUnit.Items;

	public partial class DeploymentUnitDefinitionEditor
	{
		internal DeploymentUnitCategory DeploymentUnit
		{
			get => DeploymentUnitDefinition.DeploymentUnitCategory;
		}

		internal DeploymentUnitDefinitionPart DeploymentUnitDefinition
		{
			get => (DeploymentUnitDefinitionPart)((IViewed)DocumentPart).GetData();
		}

		protected override StructItem CreateItem(StructItemKind kind)
		{
			if (kind == ItemKind.Member)
			{
				return new Items.MemberItem(this, new DefinitionMember(this.DeploymentUnitDefinition));
			}
			
			return base.CreateItem(kind);
		}

		protected override void LoadFromPart()
		{
			// The root label is passed as a delegate that returns the deployment unit's name, not
			// as a fixed string.
			var root = new Editors.Items.VirtualItem<DeploymentUnitDefinitionEditor>(this, ItemKind.Root.Id, () => this.DeploymentUnit.Name, ItemKind.Member, this.DeploymentUnit);
			
			foreach (var member in this.DeploymentUnitDefinition.Members)
			{
				root.Items.Add(new Items.MemberItem(this, member));
			}

			this.InsertItem(StructPosition.Root(), root);
		}

		protected override StructItemKind GetDraggedDataKind(IDataObject data)
		{
			if (UIServices.DragAndDrop.HasObjects(data))
			{
				// The data counts as members only if every dragged object is allowed; a mix falls
				// back to the base kind.
				if(UIServices.DragAndDrop.GetObjects(data).All(DeployHelper.IsAllowedObject))
					return ItemKind.Member;
			}

			return base.GetDraggedDataKind(data);
		}

		protected override bool DropData(StructItem dropOver, IDataObject data)
		{
			if (base.DropData(dropOver, data))
				return true;
			
			return this.InsertObjects(dropOver, UIServices.DragAndDrop.GetObjects(data), "Drop Members");
		}

		private bool InsertObjects(StructItem dropOver, IEnumerable<KBObject> objects, string macroName)
		{
			// With no target, objects are inserted at the root's position for a member.
			if (dropOver == null)
				dropOver = this.GetRootItem();

			var objArray = objects.Where(DeployHelper.IsAllowedObject).ToList();
			if (objArray.Count == 0)
				return false;

			this.BeginUpdateAndMacroCommand(macroName);
			try
			{
				StructItem item = dropOver;
				StructItem root = this.GetRootItem();
				foreach (KBObject obj in objArray)
				{
					// Objects already present among the root's members, compared by Key, are
					// skipped.
					if (!(root.Items.OfType<Items.MemberItem>()).Any((Items.MemberItem m) => m.Object != null && m.Object.Key == obj.Key))
					{
						StructCommand cmd = new CmdAddMember(item.GetInsertPositionFor(ItemKind.Member), obj);
						this.ExecuteCommand(cmd);
					}
				}
				return true;
			}
			finally
			{
				// The finally block closes the update and the macro even if a command throws.
				this.EndUpdateAndMacroCommand();
			}
		}

		protected override void SaveToPart()
		{
			// Members are rebuilt from every Member item in the tree, in the order GetAllItems
			// returns them.
			this.DeploymentUnitDefinition.Members.Clear();

			foreach (var item in this.GetAllItems<Items.MemberItem>(ItemKind.Member))
			{
				this.DeploymentUnitDefinition.Members.Add(item.DefinitionMember);
			}
		}

		internal void InternalOnAfterInsertItem(Items.MemberItem item)
		{
			this.OnAfterInsertItem(new StructItemEventArgs(item));
		}

		protected override void OnAfterInsertItem(StructItemEventArgs args)
		{
			base.OnAfterInsertItem(args);

			if (args.Item.Kind == ItemKind.Member && args.Item is Items.MemberItem member)
			{
				KBObject obj = member.Object;
				if (obj == null)
					return;

				if (!DeployHelper.IsAllowedObject(obj))
					throw new GxException(Messages.FormatNoDeployable(obj.GetFullName()));
			}
		}

		/// <summary>
		/// Undoable insert of one member. The item is built on the first Do and reused on redo, and
		/// Undo deletes that same item.
		/// </summary>
		private class CmdAddMember : StructCommand
		{
			private StructPosition m_Position;
			private KBObject m_Object;

			private Items.MemberItem m_Item;

			public CmdAddMember(StructPosition position, KBObject obj) : base(string.Empty)
			{
				m_Position = position;
				m_Object = obj;
			}

			public override bool Do(StructEditor editor)
			{
				DeploymentUnitDefinitionEditor dep = editor as DeploymentUnitDefinitionEditor;

				// Creating the item only once means redo inserts the same item that Undo removed.
				if (m_Item == null)
				{
					var def = new DefinitionMember(dep.DeploymentUnitDefinition);
					def.Object = m_Object;
					m_Item = new Items.MemberItem(dep, def);
				}

				if (new CmdInsertItem(m_Position, m_Item).Do(editor))
				{
					// The validation hook runs only after a successful insert.
					dep.InternalOnAfterInsertItem(m_Item);
					return true;
				}

				return false;
			}

			public override bool Undo(StructEditor editor)
			{
                return m_Item != null && new CmdDeleteItem(m_Item).Do(editor);
            }

			public override IList<StructItem> ItemsAffected()
			{
				if (m_Item != null)
					return new List<StructItem>(new StructItem[] { m_Item });

				return new List<StructItem>();
			}
		}
	}
}
