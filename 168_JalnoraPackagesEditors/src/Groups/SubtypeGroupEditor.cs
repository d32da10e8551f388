/*
 * Edits a group's structure as a grid: a root row named after the group, with one MemberItem row
 * per member beneath it. LoadFromPart builds the rows from GroupStructurePart.Members. SaveToPart
 * first saves subtype attributes that are in Edit mode, then rebuilds the member list from the
 * rows. Attributes enter through autocomplete, the select-attributes and select-objects commands,
 * drag and drop, or paste. All of these except autocomplete end in DropAttributes, which makes one
 * member per attribute and inserts it through an editor command. A transaction source creates new
 * subtype attributes named after the group, with the transaction's attribute as supertype.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

using Jalnora.Architecture.BL.Framework;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls.Editors.ItemEditors;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Packages.Editors.Common;
using Jalnora.Packages.Editors.Groups.Items;
using Jalnora.Packages.Editors.Items;
using Jalnora.Packages.Editors.Transaction.Items;

using Microsoft.Practices.CompositeUI.EventBroker;

using Messages = Jalnora.Elderen.UI.Resources.Messages;
using Images = Jalnora.Elderen.Common.Resources.Images;

namespace Jalnora.Packages.Editors.Groups
{
	public class SubtypeGroupEditor : StructPartEditor
	{
		/// <summary>
		/// Supplies autocomplete candidates to both the Subtype and Supertype editors. It is
		/// cleared when another transaction or group is saved.
		/// </summary>
		private KBObjectOptionProvider<global::Jalnora.Elderen.Common.Objects.Attribute> provider = new KBObjectOptionProvider<global::Jalnora.Elderen.Common.Objects.Attribute>();

		#region Constructor

		public SubtypeGroupEditor()
		{
			InitializeComponent();
		}

		#endregion

		#region Overrides

		protected override void DefineSettings(StructEditorSettings settings)
		{
			base.DefineSettings(settings);

			settings.EditOnEnter = true;
			settings.SupportIndent = false;
		}

		protected override void DefineColumns(StructEditorColumns columns)
		{
			base.DefineColumns(columns);

			// MemberItem.CreateCell matches these column names exactly, so renaming one here
			// requires the same change there.
			columns.Add("Subtype", Messages.MMSubtype, true);
			columns.Add("Subtype.Description", Messages.MMDescription, true);
			columns.Add("Supertype", Messages.MMSupertype, true);
			columns.Add("Supertype.Description", Messages.MMDescription, true);

			// Whether the subtype description is a tab stop is decided per row by
			// ColumnSubtypeDescription_CalculateTabStop. The supertype description is never a tab
			// stop, which fits its read-only cell.
			columns["Subtype.Description"].CalculateTabStopEditing += new EventHandler<StructColumnSettingArgs<bool>>(ColumnSubtypeDescription_CalculateTabStop);
			columns["Supertype.Description"].TabStop = false;
		}

		protected override void DefineIcons(StructEditorIcons icons)
		{
			base.DefineIcons(icons);

			icons.Add(ItemImage.Root, Images.Group);
			icons.Add(ItemImage.Member, Jalnora.Elderen.UI.Resources.Images.StructureItem);
			icons.Add(ItemImage.MemberKey, Jalnora.Elderen.UI.Resources.Images.AttributeKey);
		}
		
		[EventSubscription("event://KnowledgeBase/AfterSaveDocument")]
		public void OnAfterSaveDocument(object source, DocumentEventArgs args)
		{
			// Only saves of other transactions or groups clear the cached candidates and refresh
			// the item editors. Saves of this editor's own document go through the
			// OnAfterSaveDocument override further down.
			if (args.Document != null && args.Document.Key != Document.Key)
			{
				if (args.Document.Key.Type == ObjClass.Transaction || args.Document.Key.Type == ObjClass.Group)
				{
					provider.Clear();
					RefreshItemEditors();
				}
			}
		}

		protected override void DefineItemEditors(StructEditorItemEditors itemEditors)
		{
			base.DefineItemEditors(itemEditors);

			itemEditors.Add(ItemKind.Member, "Subtype", new AutocompleteItemEditor<IKBObject>(this, provider,
				AutocompleteItemEditor.AutocompleteParentBehavior.AddNew, AutocompleteItemEditor.AutocompletePreviousBehavior.AddNew));
			itemEditors.Add(ItemKind.Member, "Supertype", new AutocompleteItemEditor<IKBObject>(this, provider,
				AutocompleteItemEditor.AutocompleteParentBehavior.AddNew, AutocompleteItemEditor.AutocompletePreviousBehavior.AddNew));
		}

		protected override void DefineCommands(CommandDelegator commands)
		{
			base.DefineCommands(commands);

			// Both commands share one enable check and differ only in what the user picks.
			commands.AddCommand(CommandKeys.IxroRen.SelectAttributes, new ExecHandler(ExecuteSelectAttributes), new QueryHandler(QueryExecuteInsertAttributeFromObject));
			commands.AddCommand(CommandKeys.IxroRen.SelectObjects, new ExecHandler(ExecuteSelectObjects), new QueryHandler(QueryExecuteInsertAttributeFromObject));
		}

		#endregion

		#region Propiedades internas

		internal Group Group
		{
			// Returns null when the structure's object is not a Group.
			get { return GroupStructure.KBObject as Group; }
		}

		internal GroupStructurePart GroupStructure
		{
			get { return ((IViewed)DocumentPart).GetData() as GroupStructurePart; }
		}

		#endregion

		protected override StructItem CreateItem(StructItemKind kind)
		{
			if (kind == ItemKind.Member)
				return new MemberItem(this);

			return base.CreateItem(kind);
		}

		#region Carga y salvado de la estructura

		protected override void LoadFromPart()
		{
			LoadStructure(GroupStructure);
		}

		private void LoadStructure(GroupStructurePart structure)
		{
			// The root caption is a lambda, so Group.Name is read whenever the caption is needed
			// rather than fixed at load. The rows wrap the part's own GroupMember instances.
			VirtualItem<SubtypeGroupEditor> root = new VirtualItem<SubtypeGroupEditor>(this, ItemKind.Root.Id, () => Group.Name, ItemKind.Member, Group);

			foreach (GroupMember member in structure.Members)
			{
				MemberItem item = new MemberItem(this, member);
				root.Items.Add(item);
			}

			InsertItem(StructPosition.Root(), root);
		}

		/// <summary>
		/// The order matters: edited subtype attributes are saved before the member list is rebuilt
		/// from the rows.
		/// </summary>
		protected override void SaveToPart()
		{
			SaveAttributes();
			UpdateGroupStructure();
		}

		private void SaveAttributes()
		{
			foreach (MemberItem item in GetAllItems<MemberItem>(ItemKind.Member))
			{
				// Rows without a member or a subtype are skipped, as are subtypes not in Edit
				// mode.
				if (item == null || item.GroupMember == null || item.GroupMember.Subtype == null) continue;
				Jalnora.Elderen.Common.Objects.Attribute subtype = item.GroupMember.Subtype;

				if (subtype.Mode != Mode.Edit) continue;
				Jalnora.Elderen.Common.Objects.Attribute superType = subtype.SuperType;

				try
				{
					// The subtype is saved with its SuperType cleared. The finally block restores
					// the link on the in-memory attribute even if Save throws.
					subtype.SuperType = null;
					UIServices.Objects.Save(subtype);
				}
				finally
				{
					subtype.SuperType = superType;
				}
			}
		}

		private void UpdateGroupStructure()
		{
			// The list is cleared and refilled, so deleted rows disappear and the member order
			// follows the grid. Rows that never received an attribute are left out.
			GroupStructure.Members.Clear();
			foreach (MemberItem item in GetAllItems<MemberItem>(ItemKind.Member))
			{
				if (item == null || item.GroupMember == null) continue;
				GroupStructure.Members.Add(item.GroupMember);
			}
		}

		#endregion

		protected override void OnAfterSaveDocument(DocumentEventArgs args)
		{
			// Updates are suspended while every row re-reads its primary flag and redraws.
			// EndUpdate runs in finally, so a failure cannot leave the grid frozen.
			BeginUpdate();
			try
			{
				base.OnAfterSaveDocument(args);

				foreach (StructItem item in GetAllItems())
				{
					if (item is MemberItem)
						((MemberItem)item).RefreshNormalizationInfo();

					item.UpdateNode();
				}
			}
			finally
			{
				EndUpdate();
			}
		}

		private void ColumnSubtypeDescription_CalculateTabStop(object sender, StructColumnSettingArgs<bool> args)
		{
			// Applies only to a current member row that has a subtype. The description is a tab
			// stop only when that subtype is in Edit mode; otherwise args.Value is left as the
			// caller set it.
			if (CurrentItem != null && CurrentItem.Kind == ItemKind.Member)
			{
				MemberItem item = CurrentItem as MemberItem;
				if (item.Subtype != null)
				{
					args.Value = item.Subtype.Mode == Mode.Edit;
				}
			}
		}

		protected override bool GetContextMenu(StructEditorRightClickArgs args, out Guid packageId, out string menuId)
		{
			if (args.ClickedItem != null)
			{
				packageId = typeof(MainPackage).GUID;
				// The menu id is "GrpContext" followed by the clicked item's kind, so each kind
				// can have its own menu.
				menuId = "GrpContext" + args.ClickedItem.Kind;
				return true;
			}

			return base.GetContextMenu(args, out packageId, out menuId);
		}

		#region Comandos

		/// <summary>
		/// Each chosen transaction contributes its root-level attributes as TransactionAttribute
		/// entries. Passing true makes new subtypes with those attributes as supertypes.
		/// </summary>
		private bool ExecuteSelectObjects(CommandData commandData)
		{
			SelectObjectOptions options = new SelectObjectOptions
			{ OptionsNameIdentifier = "SubtypeGroupObjectEditor" };
			options.ObjectTypes.Add(KBObjectDescriptor.Get(ObjClass.Transaction));

			return ExecuteInsertObjects(options,delegate(IList<KBObject> kbObjects)
			{
				List<object> atts = new List<object>();
				foreach (KBObject k in kbObjects)
				{
					TransactionLevel transaction = ((global::Jalnora.Elderen.Common.Objects.Transaction)k).Structure.Root;
					foreach (TransactionAttribute transAtt in transaction.Attributes)
					{
						atts.Add(transAtt);
					}
				}

				DropAttributes(CurrentItem, atts, true);
			});
		}

		/// <summary>
		/// Chosen attributes become subtypes directly, with no supertype.
		/// </summary>
		private bool ExecuteSelectAttributes(CommandData commandData)
		{
            SelectObjectOptions options = new SelectObjectOptions
			{ OptionsNameIdentifier = "SubtypeGroupAttributesEditor" };
			options.ObjectTypes.Add(KBObjectDescriptor.Get(ObjClass.Attribute));

			return ExecuteInsertObjects(options,delegate(IList<KBObject> kbObjects)
			{
				List<object> atts = new List<object>();
				foreach (global::Jalnora.Elderen.Common.Objects.Attribute att in kbObjects)
				{
					atts.Add(att);
				}
				DropAttributes(CurrentItem, atts, false);
			});
		}

		private bool QueryExecuteInsertAttributeFromObject(CommandData commandData, ref CommandStatus status)
		{
			// If inserting a member is not possible, the text-insert check decides the status
			// instead. The method always reports the query as handled.
			status.Enable(CanExecuteInsertKind(ItemKind.Member));
			if (status.State != CommandState.Enabled)
				QueryExecuteInsertText(commandData, ref status);

			return true;
		}

		#endregion

		#region Drag & Drop

		protected override StructItemKind GetDraggedDataKind(IDataObject data)
		{
			// Both attributes and transactions are dropped as member rows.
			if (UIServices.DragAndDrop.HasObjects<global::Jalnora.Elderen.Common.Objects.Attribute>(data))
				return ItemKind.Member;

			if (UIServices.DragAndDrop.HasObjects(data, ObjClass.Transaction))
				return ItemKind.Member;

			return base.GetDraggedDataKind(data);
		}

		protected override bool DropData(StructItem dropOver, IDataObject data)
		{
			// The base handler gets the first chance. Only data it rejects is treated as KB
			// objects.
			if (base.DropData(dropOver, data))
				return true;

            return InsertObjects(dropOver, UIServices.DragAndDrop.GetObjects(data), "Drop Attributes");
		}

		#endregion

		private void DropAttributes(StructItem dropOver, IEnumerable<object> attributes, bool createSubtypes)
		{
			foreach (object att in attributes)
			{
				// Stays empty for plain attributes, so no prefix is stripped from their names.
				string baseName = string.Empty;
				global::Jalnora.Elderen.Common.Objects.Attribute attribute = att as global::Jalnora.Elderen.Common.Objects.Attribute;
				if (attribute == null)
				{
					TransactionAttribute transAtt = att as TransactionAttribute;
					if (transAtt != null)
					{
						attribute = transAtt.Attribute;
						baseName = transAtt.Transaction.Name;
					}
				}

				if (attribute != null)
				{
					// Recupero la instancia sobre el modelo actual, por si venía de otro modelo
					attribute = global::Jalnora.Elderen.Common.Objects.Attribute.Get(UIServices.KB.CurrentModel, attribute.Id);
				}

				if (attribute != null)
				{
					GroupMember member = new GroupMember(GroupStructure);
					if (createSubtypes)
					{
						// Strips the transaction name only when the attribute name extends it.
						// Example: transaction Customer, attribute CustomerName, group Client
						// gives "Name", so the subtype is ClientName. Attribute Customer is not
						// stripped and gives ClientCustomer.
						string normalized = baseName.Length > 0 && attribute.Name.StartsWith(baseName, StringComparison.InvariantCultureIgnoreCase) && attribute.Name.Length > baseName.Length ? attribute.Name.Substring(baseName.Length) : attribute.Name;
						member.Subtype = CommonAttributeAccessor.Get(GetName(Group.Name + normalized), true);
						member.Supertype = attribute;
					}
					else
					{
						member.Subtype = attribute;
					}

					MemberItem item = new MemberItem(this, member);
					// The insert position comes from the target row for the member kind, and each
					// member is inserted as a separate command.
					ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdInsertItem(dropOver.GetInsertPositionFor(ItemKind.Member), item));
				}
			}
		}

		private bool InsertObjects(StructItem dropOver, System.Collections.IEnumerable objects, string macroName)
		{
			// With no target row, items are inserted under the root.
			if (dropOver == null)
				dropOver = GetRootItem();

			bool createSubtypes = false;
			List<object> atts = new List<object>();
			foreach (object obj in objects)
			{
				global::Jalnora.Elderen.Common.Objects.Attribute attribute = obj as global::Jalnora.Elderen.Common.Objects.Attribute;
				if (attribute != null)
				{
					atts.Add(attribute);
				}
				else
				{
					global::Jalnora.Elderen.Common.Objects.Transaction transaction = obj as global::Jalnora.Elderen.Common.Objects.Transaction;
					if (transaction != null)
					{
						TransactionLevel transaPart = transaction.Structure.Root;
						foreach (TransactionAttribute transAtt in transaPart.Attributes)
						{
							atts.Add(transAtt);
						}

						// One transaction in the batch turns on subtype creation for every entry.
						// A plain attribute in that batch then gets a new subtype named after the
						// group plus its full name.
						createSubtypes = true;
					}
				}
			}

			// The whole batch forms a single macro with updates suspended. If there are no
			// attributes or transactions, nothing is inserted and the method returns false.
			if (atts.Count > 0)
			{
				BeginUpdateAndMacroCommand(macroName);
				try
				{
					DropAttributes(dropOver, atts, createSubtypes);
					return true;
				}
				finally
				{
					EndUpdateAndMacroCommand();
				}
			}

			return false;
		}

		/// <summary>
		/// Makes a subtype name unique among the rows' subtypes, ignoring case. The name is
		/// returned unchanged if it is free. Otherwise a counter is appended: if ClientName is
		/// taken, ClientName1 is tried, then ClientName2, and so on. Only names in this grid are
		/// checked.
		/// </summary>
		private string GetName(string baseName)
		{
			if (baseName == null)
				return null;

			string name = baseName;
			int i = 1;
			do
			{
				if (name == null)
					name = string.Format(CultureInfo.InvariantCulture, "{0}{1}", baseName, i++);

				foreach (MemberItem item in GetAllItems<MemberItem>(ItemKind.Member))
				{
					if (item.Subtype != null && string.Compare(item.Subtype.Name, name, StringComparison.InvariantCultureIgnoreCase) == 0)
					{
						name = null;
						break;
					}
				}
			} while (name == null);

			return name;
		}

		#region Implementación de métodos heredados

		protected override bool ExecutePaste(CommandData commandData)
		{
            // Returns false when the clipboard is empty or holds no attributes or transactions.
            return UIServices.Clipboard.HasObjects() && InsertObjects(CurrentItem, UIServices.Clipboard.GetObjects(), "Paste Attributes");
		}

		protected override bool QueryExecutePaste(CommandData commandData, ref CommandStatus status)
		{
			// While a cell is being edited, the query is not handled here. Otherwise Paste is
			// enabled only when the clipboard holds attributes or transactions.
			if (IsEditing())
				return false;

            status.Enable(UIServices.Clipboard.HasObjects(ObjClass.Attribute, ObjClass.Transaction));
			return true;
		}
		
		#endregion

		#region IDisposable Members

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}

		#endregion
		private System.ComponentModel.IContainer components;
	}
}
