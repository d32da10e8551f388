/*
 * Hosts a tree-grid editor for an SDT structure part: it declares the columns, icons, cell editors
 * and commands, builds the item tree from the part through SDTEditorAdapter on load, and writes
 * the tree back through the same adapter on save. Members and substructures come from the insert
 * commands, from paste, and from drag-and-drop of attributes, domains and transactions. A
 * transaction's levels become nested collection substructures whose members are based on the
 * model's attributes. Toggling a node's collection flag adds or removes a collection-type child
 * node and moves children between it and the level. Tree changes go through editor commands such
 * as CmdInsertItem, CmdDeleteItem and CmdRepositionItem.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Resources;
using System.Globalization ;
using System.Drawing;

using Jalnora.Common.Framework.Handlers;
using Jalnora.Common.Framework.Resources;
using Jalnora.Common.Framework.Services;
using Jalnora.Architecture.Common.Objects;

using Jalnora.Udm.Framework;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Properties;

using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Packages.Editors.SDT.Items;
using Jalnora.Common.Framework.Storages;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts.TransactionDesign;
using Jalnora.Common.Controls.Editors.Commands;
using System.Collections.Generic;
using Jalnora.Common.Exceptions;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Objects;
using System.Linq;

using Image = System.Drawing.Image ;
using Messages = Jalnora.Elderen.UI.Resources.Messages ;

namespace Jalnora.Packages.Editors.SDT
{
	/// <summary>
	/// Editor for the structure part; it customises StructPartEditor through the Define* hooks and
	/// the item creation, load, save, edit and drop overrides below.
	/// </summary>
	public class SDTEditor : StructPartEditor
	{
		protected override void DefineSettings(StructEditorSettings settings)
		{
			base.DefineSettings(settings);
			
			settings.EditOnEnter = true;
		}
		
		protected override void DefineColumns(StructEditorColumns columns)
		{
			base.DefineColumns(columns);
			
			// Name must be filled and unique among siblings; GetName produces names for dropped
			// objects that meet the same rule, compared case-insensitively.
			StructColumn nameColumn = columns.Add("Name", Messages.MMName, true, true, 100);
			nameColumn.IsValueRequired = true;
			nameColumn.IsValueUniqueAmongSiblings = true;	
			columns.Add("Type", Messages.MMType, true, true, 80);
			columns.Add("Description", Messages.MMDescription, false, true, 80);
			// Edits to this column, whether made in the cell or externally, reshape the tree
			// through UpdateCollectionNode.
			columns.Add("AttCollection", Messages.MMIsCollection, true, false, 30);
		}

		protected override void DefineIcons(StructEditorIcons icons)
		{
			base.DefineIcons(icons);
			
			icons.Add(ItemImage.SDT, Jalnora.Elderen.Common.Resources.Images.SDT);
			icons.Add(ItemImage.Item, Jalnora.Elderen.UI.Resources.Images.StructureItem);
			icons.Add(ItemImage.Collection, Jalnora.Elderen.UI.Resources.Images.SdtLevelCollection);
		}

		protected override void DefineItemEditors(StructEditorItemEditors itemEditors)
		{
			base.DefineItemEditors(itemEditors);

			// Members, levels and collection-type nodes all get autocomplete on Name; the
			// collection-type editor is configured with the Name parent behaviour and the Type
			// previous behaviour.
			itemEditors.Add(ItemKind.Item, "Name", new Common.Controls.Editors.ItemEditors.AutocompleteItemEditor(this));
			itemEditors.Add(ItemKind.Level, "Name", new Common.Controls.Editors.ItemEditors.AutocompleteItemEditor(this));
			itemEditors.Add(ItemKind.CollectionType, "Name", new Common.Controls.Editors.ItemEditors.AutocompleteItemEditor(this, Common.Controls.Editors.ItemEditors.AutocompleteItemEditor.AutocompleteParentBehavior.Name, Common.Controls.Editors.ItemEditors.AutocompleteItemEditor.AutocompletePreviousBehavior.Type));
			// Type cells of members and collection-type nodes use a data type editor tied to
			// SDTItem.
			itemEditors.Add(ItemKind.Item, "Type", new DataTypeItemEditor(this, typeof(SDTItem)));
			itemEditors.Add(ItemKind.CollectionType, "Type", new DataTypeItemEditor(this, typeof(SDTItem)));
		}
		
		protected override void DefineCommands(CommandDelegator commands)
		{
			base.DefineCommands(commands);

			// Each command pairs an exec handler with a query handler that sets its enabled state
			// and, for some, its text; the three object-selection commands share
			// QueryExecuteInsertMemberFromObject.
			commands.AddCommand(Architecture.UI.Framework.Commands.CommandKeys.TransactionEditor.InsertAttribute, new ExecHandler(ExecuteInsertMember), new QueryHandler(QueryExecuteInsertMemberAndSetText));
			commands.AddCommand(Architecture.UI.Framework.Commands.CommandKeys.TransactionEditor.InsertLevel, new ExecHandler(ExecuteInsertLevel), new QueryHandler(QueryExecuteInsertLevel));
			commands.AddCommand(Architecture.UI.Framework.Commands.CommandKeys.TransactionEditor.InsertSiblingLevel, new ExecHandler(ExecuteInsertSiblingLevel), new QueryHandler(QueryExecuteInsertSiblingLevel));
			commands.AddCommand(Architecture.UI.Framework.Commands.CommandKeys.IxroRen.SelectAttributes, new ExecHandler(ExecuteSelectAttributes), new QueryHandler(QueryExecuteInsertMemberFromObject));
			commands.AddCommand(Architecture.UI.Framework.Commands.CommandKeys.IxroRen.SelectDomains, new ExecHandler(ExecuteSelectDomains), new QueryHandler(QueryExecuteInsertMemberFromObject));
			commands.AddCommand(Architecture.UI.Framework.Commands.CommandKeys.IxroRen.SelectObjects, new ExecHandler(ExecuteSelectObjects), new QueryHandler(QueryExecuteInsertMemberFromObject));
		}
		
		/// <summary>
		/// Resolved on every access from Structure; null when the part's object is not an SDT.
		/// </summary>
		internal Jalnora.Elderen.Common.Objects.SDT SDT
		{
			get
			{
				return this.Structure.KBObject as Jalnora.Elderen.Common.Objects.SDT ;
			}
		}
		
		/// <summary>
		/// Reads the document part data on every access; null when that data is not an
		/// SDTStructurePart.
		/// </summary>
		internal SDTStructurePart Structure
		{
			get
			{
				return this.DocumentPart.GetData() as SDTStructurePart ;
			}
		}
		
		/// <summary>
		/// A member gets a new SDTItem bound to the current structure; a level is created empty and
		/// receives its SDTLevel in InitializeItemData; other kinds fall back to the base.
		/// </summary>
		protected override StructItem CreateItem(StructItemKind kind)
		{
			if (kind == ItemKind.Item)
			{
				return new SDTSimpleItem(this, new SDTItem(this.Structure));
			}
			else if (kind == ItemKind.Level)
			{
				return new SDTLevelItem(this);
			}
			
			return base.CreateItem(kind);
		}
		
		protected override bool InitializeItemData(StructItem item)
		{
			if (item.Kind == ItemKind.Level)
			{
				// The level data is created only here; returning true tells the caller this item
				// was initialised.
				SDTLevel level = new SDTLevel(this.Structure);
				((SDTLevelItem)item).InitializeLevel(level);
				return true;
			}
			
			return base.InitializeItemData(item);
		}
		
		protected override void LoadFromPart()
		{
			LoadStructure(this.Structure);
		}
		
		/// <summary>
		/// Paint the SDT on the editor.
		/// </summary>
		private void LoadStructure(SDTStructurePart structure)
		{
			// The adapter turns the part into a tree of editor items whose root is returned by
			// Construct.
			SDTEditorAdapter adapter = new SDTEditorAdapter(this, structure);
			StructItem newRootItem = adapter.Construct();

			// When m_OpenInfoRootLevel is set, the tree is rerooted at the matching level's only
			// child, so only that substructure is shown.
			if(this.m_OpenInfoRootLevel != null)
			{
				/* This is useful when you want to open a diagram that points to an existing
				 * level on a SDT only.
				 */
				StructItem myLevel = newRootItem.GetAllItems().FirstOrDefault(item => item.SelectionObject == m_OpenInfoRootLevel);
				// If the level is missing or has zero or several children, the full tree is kept
				// and the field stays set; otherwise the child is detached and the field cleared,
				// so later loads show the whole tree.
				if (myLevel != null && myLevel.Items.Count == 1) {
					
					/* Element level is highlighted and unique child item is visible
					 * as root item
					 */
					newRootItem = myLevel.Items[0];
					newRootItem.Parent = null;
					m_OpenInfoRootLevel = null;
				}
			}
			
			
			// The built tree, or the chosen subtree, becomes the editor's root.
			this.InsertItem(StructPosition.Root(), newRootItem);
		}
		
		protected override void SaveToPart()
		{
			// adapter -> part
			SDTEditorAdapter adapter = new SDTEditorAdapter(this, this.Structure);
			// Deconstruct writes the current item tree back into the part.
			adapter.Deconstruct(this.GetRootItem());
			
			// Saving from this editor always leaves idDYNAMIC_SDT false; the property is written
			// only when it was true.
			if((bool)Structure.SDT.GetPropertyValue("idDYNAMIC_SDT"))
				Structure.SDT.SetPropertyValue("idDYNAMIC_SDT", false);
			
			// Marks the part as changed after the write-back.
			Structure.Dirty = true;
		}

		/// <summary>
		/// Overrides the standard context menu to add more commands according to what
		/// item is on focus.
		/// </summary>
		protected override bool GetContextMenu(StructEditorRightClickArgs args, out System.Guid packageId, out string menuId)
		{
			// Clicks on an item use this package's menus; the menu id is "SdtContextRoot" for the
			// root, otherwise "SdtContext" followed by the item kind's string form. Clicks
			// elsewhere use the base menu.
			if (args.ClickedItem != null)
			{
				packageId = typeof(MainPackage).GUID;
				if (args.ClickedItem.IsRoot())
					menuId = "SdtContextRoot";
				else
					menuId = "SdtContext" + args.ClickedItem.Kind;
				return true;
			}
			else
			{
				return base.GetContextMenu(args, out packageId, out menuId);
			}
		}
		
       	/// <summary>
       	/// Static, so shared by every editor instance; while false, inserting a member can notify
       	/// its level that it received its first member. InsertObjects resets it to false before and
       	/// after a drop or paste.
       	/// </summary>
       	static bool ignoreAfterInsertFirstMember;
        protected override void OnAfterInsertItem(StructItemEventArgs args)
        {
            base.OnAfterInsertItem(args);

            if (!ignoreAfterInsertFirstMember)
            {
                // Only members count; the level is the direct parent, or the grandparent when the
                // member sits under a collection-type node.
                if (args.Item.Kind == ItemKind.Item)
                {
                    StructItem parent = args.Item.Parent;
                    SDTLevelItem levelItem = parent as SDTLevelItem;
                    if (levelItem == null && parent is SDTCollectionTypeItem) levelItem = parent.Parent as SDTLevelItem;
                    // A non-null Parent excludes the root level, and a count of one means the new
                    // member is the only child of its container.
                    if (levelItem != null && levelItem.Parent != null && parent.Items.Count == 1)
                    {
                        // It was the first member added to this substructure
                        levelItem.AfterInsertFirstMember(args.Item);
                    }
                }
            }
        }

		/// <summary>
		/// The new flag is true only when the edited value is the boolean true; the tree is
		/// reshaped before the base handler runs.
		/// </summary>
		protected override void OnAfterEditItem(StructItemCellEventArgs args)
		{
			if (args.Cell.Column.Name == "AttCollection")
			{
				UpdateCollectionNode(args.Item, args.Value is bool && (bool)args.Value);
			}
			
			base.OnAfterEditItem(args);
		}
		
		protected override void OnAfterExternalEditItem(StructItemValueEventArgs args)
		{
			// An external change to the collection flag reshapes the tree in the same way.
			if (args.Changed.Name == "AttCollection")
			{
				UpdateCollectionNode(args.Item, false);
			}
			
			base.OnAfterExternalEditItem(args);
		}
		
		/// <summary>
		/// Assumes the item's collection flag is already updated and reshapes its children to
		/// match, inside BeginUpdate/EndUpdate so that the finally block ends the update even when
		/// a command throws.
		/// </summary>
		private void UpdateCollectionNode(StructItem item, bool thenEditItemName)
		{
			this.BeginUpdate();
			
			try
			{
				SDTSimpleItem simpleItem = item as SDTSimpleItem;
				if (simpleItem != null)
				{
					// A member marked as collection gets a collection-type node appended;
					// unmarking deletes its children, always the first one, until none remain.
					if (simpleItem.SDTItem.IsCollection)
					{
						SDTCollectionTypeItem collectionType = new SDTCollectionTypeItem(simpleItem);
						this.ExecuteCommand(new CmdInsertItem(StructPosition.LastChildOf(item), collectionType));
					}
					else
					{
						while (simpleItem.Items.Count > 0)
						{
							this.ExecuteCommand(new CmdDeleteItem(simpleItem.Items[0]));
						}
					}
					return;
				}

				SDTLevelItem levelItem = item as SDTLevelItem;
				if (levelItem != null)
				{
					// The node is appended last, so every child before it is moved in. The loop
					// stops at one remaining child, the node itself: children A, B become A, B, CT
					// and then CT(A, B).
					if (levelItem.Level.IsCollection)
					{
						SDTCollectionTypeItem collectionType = new SDTCollectionTypeItem(levelItem);
						this.ExecuteCommand(new CmdInsertItem(StructPosition.LastChildOf(item), collectionType));
						while (levelItem.Items.Count > 1)
						{
							StructItem itemToMove = levelItem.Items[0];
							this.ExecuteCommand(new CmdRepositionItem(itemToMove, StructPosition.LastChildOf(collectionType)));
						}
					}
					else
					{
						// Reverse of the above: the node's children move back to the end of the
						// level in their order, then the emptied node is deleted.
						SDTCollectionTypeItem collectionType = levelItem.CollectionTypeItem;
						while (collectionType.Items.Count > 0)
						{
							StructItem itemToMove = collectionType.Items[0];
							this.ExecuteCommand(new CmdRepositionItem(itemToMove, StructPosition.LastChildOf(item)));
						}
						this.ExecuteCommand(new CmdDeleteItem(collectionType));
					}

					// Focus returns to the level and is scrolled into view.
					this.CurrentItem = levelItem;
					this.CurrentItem.MakeNodeVisible();
				}
			}
			finally
			{
				this.EndUpdate();
			}
		}
		
		private bool ExecuteSelectObjects(CommandData commandData)
		{
			// Opens an object picker limited to transactions; each chosen transaction's root-level
			// items are mirrored under the current item by DropTrnLevel.
			SelectObjectOptions options = new SelectObjectOptions();
			options.OptionsNameIdentifier = "SDTObjectsEditor";
			options.ObjectTypes.Add(Jalnora.Architecture.Common.Descriptors.KBObjectDescriptor.Get(ObjClass.Transaction));

			return ExecuteInsertObjects(options, delegate(KBObject kbObject)
			{
				Transaction trn = (Transaction)kbObject;
				DropTrnLevel(this.CurrentItem, trn.Structure.Root.Items);
			});
		}

		private bool ExecuteSelectAttributes(CommandData commandData)
		{
			// Opens a picker limited to attributes; the foreach casts each selected object to
			// Attribute before DropAttributes adds them under the current item.
			SelectObjectOptions options = new SelectObjectOptions();
			options.OptionsNameIdentifier = "SDTAttributesEditor";
			options.ObjectTypes.Add(Jalnora.Architecture.Common.Descriptors.KBObjectDescriptor.Get(ObjClass.Attribute));

			return ExecuteInsertObjects(options, delegate(IList<KBObject> kbObjects)
			{
				List<Jalnora.Elderen.Common.Objects.Attribute> attributes = new List<Jalnora.Elderen.Common.Objects.Attribute>();
				foreach (Jalnora.Elderen.Common.Objects.Attribute att in kbObjects)
				{
					attributes.Add(att);
				}
				DropAttributes(this.CurrentItem, attributes);
			});
		}

		private bool ExecuteSelectDomains(CommandData commandData)
		{
			// Same flow as attributes, but for domains, which DropDomains turns into members.
			SelectObjectOptions options = new SelectObjectOptions();
			options.OptionsNameIdentifier = "SDTDomainsEditor";
			options.ObjectTypes.Add(Jalnora.Architecture.Common.Descriptors.KBObjectDescriptor.Get(ObjClass.Domain));

			return ExecuteInsertObjects(options, delegate(IList<KBObject> kbObjects)
			{
				List<Domain> domains = new List<Domain>();
				foreach (Domain dom in kbObjects)
				{
					domains.Add(dom);
				}
				DropDomains(this.CurrentItem, domains);
			});

		}

		private bool ExecuteInsertMember(CommandData commandData)
		{
			return this.ExecuteInsertKind(ItemKind.Item);
		}
		
		/// <summary>
		/// Adds the menu text only when the base member query returns true, which it always does.
		/// </summary>
		private bool QueryExecuteInsertMemberAndSetText(CommandData commandData, ref CommandStatus status)
		{
			if (this.QueryExecuteInsertMember(commandData, ref status))
			{
				status.Text = Messages.MMInsertMember;
				return true;
			}

			return false;
		}

        private bool QueryExecuteInsertMember(CommandData commandData, ref CommandStatus status)
		{
			// Enabled only when the base editor allows inserting a member at the current position.
			status.Enable(this.CanExecuteInsertKind(ItemKind.Item));
			return true;
		}

		private bool QueryExecuteInsertMemberFromObject(CommandData commandData, ref CommandStatus status)
		{
			// When inserting a member is not enabled, the plain text-insert query decides the
			// status; true is always returned so this status is used.
			this.QueryExecuteInsertMember(commandData, ref status);
			if (status.State != CommandState.Enabled)
				this.QueryExecuteInsertText(commandData, ref status);

			return true;
		}		

		private bool ExecuteInsertLevel(CommandData commandData)
		{
			// The level is inserted with the false flag, and ExecuteInsertDefault runs only if
			// that insertion succeeded.
			if (this.ExecuteInsertKind(ItemKind.Level, false))
			{
				this.ExecuteInsertDefault();
				return true;
			}

			return false;
		}
		
		private bool QueryExecuteInsertLevel(CommandData commandData, ref CommandStatus status)
		{
			status.Text = Messages.MMInsertSubstructure;
			status.Enable(this.CanExecuteInsertKind(ItemKind.Level));
			return true;
		}

		private bool ExecuteInsertSiblingLevel(CommandData commandData)
		{
			// The sibling anchor is the current level itself or a member's parent; the new level
			// goes right after it and is never added beside the root level.
			if (this.CurrentItem != null)
			{
				StructItem aSibiling = null;
				
				if (this.CurrentItem.Kind == ItemKind.Level)
				   aSibiling = this.CurrentItem;
				else
				{
					if(this.CurrentItem.Kind == ItemKind.Item && this.CurrentItem.Parent != null)
						aSibiling = this.CurrentItem.Parent; 
				}
				
				if (aSibiling.Kind == ItemKind.Level && aSibiling.Parent != null && this.ExecuteInsertKind(ItemKind.Level, StructPosition.After(aSibiling), false))
				{
					this.ExecuteInsertDefault();
					return true;
				}
			}

			return false;
		}
		
		private bool QueryExecuteInsertSiblingLevel(CommandData commandData, ref CommandStatus status)
		{
			status.Text = Messages.MMInsertSiblingSubstructure;

			// Enabled only for a single selection that is not the root and is either a level or a
			// member whose parent is not the root.
			bool canInsert = this.CanExecuteInsertKind(ItemKind.Level)
				&& this.GetSelectedItems().Count == 1
				&& this.CurrentItem != null
				&& this.CurrentItem.Parent != null
				&& (this.CurrentItem.Kind == ItemKind.Level || (this.CurrentItem.Kind == ItemKind.Item && this.CurrentItem.Parent.Parent != null));

			status.Enable(canInsert);
			return true;
		}

		#region Drag & Drop

		protected override bool CanReparentTo(StructItem item, StructItem newParent, ref StructPosition newPosition)
		{
			// Case: newParent is the level whose collection-type node holds the item, so the item
			// sits two levels below it. The item is then placed right after that level instead of
			// inside it.
			if (item.IsDescendandOf(newParent) && item.Depth == newParent.Depth + 2
				&& item.Parent is SDTCollectionTypeItem)
			{
				newPosition = StructPosition.After(newParent);
				return true;
			}

			return base.CanReparentTo(item, newParent, ref newPosition);
		}

		protected override StructItem CreateParentFor(StructItem item, ref StructPosition newPosition)
		{
			// A new parent is always a collection level that already owns a collection-type node;
			// the reparented item goes in as that node's last child.
			SDTLevelItem sdtResult = CreateItem(ItemKind.Level, true) as SDTLevelItem;
			sdtResult.Level.IsCollection = true;
			SDTCollectionTypeItem collectionType = new SDTCollectionTypeItem(sdtResult);
			sdtResult.Items.Add(collectionType);

			newPosition = StructPosition.LastChildOf(collectionType);
			return sdtResult;
        }

		protected override StructItemKind GetDraggedDataKind(IDataObject data)
		{
			// Attributes, transactions and domains from the drag source are all offered as
			// members.
			if (UIServices.DragAndDrop.HasObjects(data, ObjClass.Attribute, ObjClass.Transaction, ObjClass.Domain))
				return ItemKind.Item;
			return base.GetDraggedDataKind(data);
		}

		protected override bool DropData(StructItem dropOver, IDataObject data)
		{
			// The base drop handling gets the first chance; only data it rejects is read as model
			// objects.
			if (base.DropData(dropOver, data))
				return true;
			
			return this.InsertObjects(dropOver, UIServices.DragAndDrop.GetObjects(data), "Drop");
		}

		/// <summary>
		/// Returns false when the drop held no attributes, so InsertObjects can try the next type;
		/// otherwise opens a macro named, for example, "Drop Attributes".
		/// </summary>
		private bool InsertAttributes(StructItem dropOver, IEnumerable<Jalnora.Elderen.Common.Objects.Attribute> attributes, string macroType)
		{
			if (attributes == null)
				return false;

			this.BeginUpdateAndMacroCommand(string.Format(CultureInfo.CurrentCulture, "{0} Attributes", macroType));
			this.DropAttributes(dropOver, attributes);
			return true;
		}

		private bool InsertTransactions(StructItem dropOver, IEnumerable<Transaction> transactions, string macroType)
		{
			// Each transaction's root-level items are added at the drop target, all within one
			// macro.
			if (transactions == null)
				return false;

			this.BeginUpdateAndMacroCommand(string.Format("{0} Transactions", macroType));
			foreach (Transaction trn in transactions)
			{
				DropTrnLevel(dropOver, trn.Structure.Root.Items);
			}
			return true;
		}

		private bool InsertDomains(StructItem dropOver, IEnumerable<Domain> domains, string macroType)
		{
			// Same pattern as InsertAttributes, for domains.
			if (domains == null)
				return false;

			this.BeginUpdateAndMacroCommand(string.Format(CultureInfo.CurrentCulture, "{0} Domains", macroType));
			this.DropDomains(dropOver, domains);
			return true;
		}

		private bool InsertObjects(StructItem dropOver, IEnumerable objects, string macroType)
		{
			if (objects == null)
				return false;

			// With no target item, objects go under the root.
			if (dropOver == null)
				dropOver = this.GetRootItem();

			ignoreAfterInsertFirstMember = false;
			try
			{
				// Types are tried in order: attributes, transactions, domains. The first type the
				// objects contain is inserted and the rest are skipped.
				return this.InsertAttributes(dropOver, GetObjects<Jalnora.Elderen.Common.Objects.Attribute>(objects), macroType) ||
					this.InsertTransactions(dropOver, GetObjects<Transaction>(objects), macroType) ||
					this.InsertDomains(dropOver, GetObjects<Domain>(objects), macroType);
			}
			catch (Exception ex)
			{
				// Any failure is logged and reported as false rather than thrown.
				ExceptionManager.LogException(ex);
				return false;
			}
			finally
			{
				ignoreAfterInsertFirstMember = false;
				// Closes the update and macro opened by the Insert* method.
				this.EndUpdateAndMacroCommand();
			}
		}

		private void DropTrnLevel(StructItem dropOver, IEnumerable<IStructureItem> trnLevelItems)
		{
			// Walks one transaction level recursively: attributes become members and nested levels
			// become collection substructures whose members are added the same way.
			foreach (IStructureItem item in trnLevelItems)
			{
				StructItemKind itemKind = item.Content is Jalnora.Elderen.Common.Objects.Attribute ? ItemKind.Item : ItemKind.Level;

				// The parent used for name uniqueness depends on the position: for child positions
				// it is the target itself, for before or after positions it is the target's
				// parent.
				StructPosition insertPosition = dropOver.GetInsertPositionFor(itemKind);
				StructItem itemsParent = null;
				switch (insertPosition.RefType)
				{
					case RefTypeEnum.LastChild:
					case RefTypeEnum.FirstChild:
						itemsParent = dropOver;
						break;
					case RefTypeEnum.After:
					case RefTypeEnum.Before:
						itemsParent = dropOver.Parent;
						break;
				}

				if (itemKind == ItemKind.Item)
				{

					Jalnora.Elderen.Common.Objects.Attribute att = item.Content as Jalnora.Elderen.Common.Objects.Attribute;
					if (att != null)
					{
						// The attribute is reloaded from the current model by Id and skipped if it
						// is not found; the member is named uniquely and based on that attribute.
						att = Jalnora.Elderen.Common.Objects.Attribute.Get(UIServices.KB.CurrentModel, att.Id);
						if (att != null)
						{

							SDTItem sdtItem = new SDTItem(this.Structure);
							sdtItem.Name = GetName(att.Name, itemsParent);
							sdtItem.SetPropertyValue("idBasedOn", new BasedOnReference(att.Key));

							SDTSimpleItem newItem = new SDTSimpleItem(this, sdtItem);
							this.ExecuteCommand(new CmdInsertItem(insertPosition, newItem));
						}
					}
				}
				else
				{
					Jalnora.Elderen.Common.Parts.TransactionLevel level = item.Content as Jalnora.Elderen.Common.Parts.TransactionLevel;
					if (level != null)
					{
						// The name is computed before inserting, so the new level is not yet
						// counted as a sibling.
						string levelName = GetName(level.Name, itemsParent);

						if (this.ExecuteInsertKind(itemKind, insertPosition, false))
						{
							StructItem levelItem = null;
							// The inserted level is located again from the position it was
							// inserted at: the first or last child of the reference item, or its
							// next or previous sibling.
							switch (insertPosition.RefType)
							{
								case RefTypeEnum.FirstChild:
									if (insertPosition.RefItem.Items.Count > 0)
										levelItem = insertPosition.RefItem.Items[0];
									break;
								case RefTypeEnum.LastChild:
									if (insertPosition.RefItem.Items.Count > 0)
										levelItem = insertPosition.RefItem.Items[insertPosition.RefItem.Items.Count - 1];
									break;
								case RefTypeEnum.After:
									levelItem = insertPosition.RefItem.NextSibling;
									break;
								case RefTypeEnum.Before:
									levelItem = insertPosition.RefItem.PreviousSibling;
									break;
							}

							if (levelItem != null)
							{
								SDTLevelItem sdtLevel = levelItem as SDTLevelItem;
								if (sdtLevel != null)
								{
									// The level copies the transaction level's name and
									// description, becomes a collection, gets its collection-type
									// node, and the nested items are added under that node.
									sdtLevel.Level.Name = levelName;
									sdtLevel.Level.IsCollection = true;
									sdtLevel.Level.SetPropertyValue("Description", level.Description);
									this.ExecuteCommand(new CmdInsertItem(StructPosition.LastChildOf(sdtLevel), new SDTCollectionTypeItem(sdtLevel)));

									this.DropTrnLevel(sdtLevel.CollectionTypeItem, level.Items);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns baseName when no child of parent has that text, ignoring case; otherwise appends
		/// the first free counter. With siblings "Name" and "name1", "Name" is taken, "Name1" is
		/// taken, so "Name2" is returned. A null parent skips the check.
		/// </summary>
		private static string GetName(string baseName, StructItem parent)
		{
			if (baseName == null)
				return null;
			if (parent == null)
				return baseName;

			string name = baseName;
			int suffix = 1;
			do
			{
				if (name == null)
				{
					name = string.Format(CultureInfo.InvariantCulture, "{0}{1}", baseName, suffix++);
				}
				foreach (StructItem item in parent.GetItems(StructItemKind.Any))
				{
					if (string.Compare(item.Text, name, StringComparison.InvariantCultureIgnoreCase) == 0)
					{
						name = null;
						break;
					}
				}
			} while (name == null);
			return name;

		}

		/// <summary>
		/// All attributes share the one insert position computed here; each is reloaded from the
		/// current model by Id, skipped if absent, and added with a unique name, a based-on
		/// reference and the attribute's description.
		/// </summary>
		private void DropAttributes(StructItem dropOver, IEnumerable<Jalnora.Elderen.Common.Objects.Attribute> attributes)
		{
			StructPosition insertPosition = dropOver.GetInsertPositionFor(ItemKind.Item);

			StructItem parent = null;
			switch (insertPosition.RefType)
			{
				case RefTypeEnum.LastChild:
				case RefTypeEnum.FirstChild:
					parent = dropOver;
					break;
				case RefTypeEnum.After:
				case RefTypeEnum.Before:
					parent = dropOver.Parent;
					break;
			}
			
			foreach (Jalnora.Elderen.Common.Objects.Attribute att in attributes)
			{
				if (att != null)
				{
					Jalnora.Elderen.Common.Objects.Attribute modelAtt = Jalnora.Elderen.Common.Objects.Attribute.Get(UIServices.KB.CurrentModel, att.Id);
					if (modelAtt != null)
					{

						SDTItem sdtItem = new SDTItem(this.Structure);
						sdtItem.Name = GetName(modelAtt.Name, parent);
						sdtItem.SetPropertyValue("idBasedOn", new BasedOnReference(modelAtt.Key));
						sdtItem.Description = modelAtt.Description;

						this.ExecuteCommand(new CmdInsertItem(insertPosition, new SDTSimpleItem(this, sdtItem)));
					}
				}
			}
		}

		/// <summary>
		/// Mirrors DropAttributes, but the member is linked through DomainBasedOn instead of the
		/// idBasedOn property.
		/// </summary>
		private void DropDomains(StructItem dropOver, IEnumerable<Domain> domains)
		{
			StructPosition insertPosition = dropOver.GetInsertPositionFor(ItemKind.Item);

			StructItem parent = null;
			switch (insertPosition.RefType)
			{
				case RefTypeEnum.LastChild:
				case RefTypeEnum.FirstChild:
					parent = dropOver;
					break;
				case RefTypeEnum.After:
				case RefTypeEnum.Before:
					parent = dropOver.Parent;
					break;
			}
			
			foreach (Domain domain in domains)
			{
				if (domain != null)
				{
					Domain modelDomain = Domain.Get(UIServices.KB.CurrentModel, domain.Id);
					if (modelDomain != null)
					{

						SDTItem sdtItem = new SDTItem(this.Structure);
						sdtItem.Name = GetName(modelDomain.Name, parent);
						sdtItem.Description = modelDomain.Description;
						sdtItem.DomainBasedOn = modelDomain;

						this.ExecuteCommand(new CmdInsertItem(insertPosition, new SDTSimpleItem(this, sdtItem)));
					}
				}
			}
		}

		#endregion


		#region Paste Command

        protected override bool ExecutePaste(CommandData commandData)
        {
            // Clipboard objects go through the same insertion path as drops, at the current item,
            // under a "Copy" macro label.
            if (UIServices.Clipboard.HasObjects())
                return this.InsertObjects(this.CurrentItem, Jalnora.Architecture.UI.Framework.Services.UIServices.Clipboard.GetObjects(), "Copy");

            return false;
        }

		protected override bool QueryExecutePaste(CommandData commandData, ref CommandStatus status)
		{
			// While a cell is being edited, this handler returns false and leaves the status
			// unset.
			if (this.IsEditing())
				return false;
			status.Enable(UIServices.Clipboard.HasObjects());
			return true;
		}

		#endregion
		#region SDT Tool tip

		/// <summary>
		/// Type cells of members and collection-type nodes provide their own type details; every
		/// other cell uses the base tooltip.
		/// </summary>
		protected override bool GetCellTooltip(StructItem item, StructCell cell, ref string title, ref string text)
		{
			if(cell is SDTSimpleItemTypeCell)
				return (cell as SDTSimpleItemTypeCell).GetTypeDetails(ref title, ref text);
			else if(cell is SDTCollectionTypeItemTypeCell)
				return (cell as SDTCollectionTypeItemTypeCell).GetTypeDetails(ref title, ref text);
			else
				return base.GetCellTooltip(item, cell, ref title, ref text);
		}
		#endregion
}
}
