/*
 * Edits roles as a tree in which each row's nesting mirrors its role's ParentRole link. Load
 * places parentless roles under a virtual root and attaches every other role once its parent's row
 * exists. From then on, inserts, edits, drags, indents, unindents and deletes write straight to
 * the model through UIServices.Objects.Save or Entity.Delete. Most handlers call
 * PauseEventHandlers before their changes and ResumeEventHandlers after them, and the multi-step
 * moves are grouped between BeginUpdateAndMacroCommand and EndUpdateAndMacroCommand. GAM roles are
 * synchronized whenever OnAfterOpenKB runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Controls.ChangeManagement;
using Jalnora.Common.Controls.Commands;
using Jalnora.Common.Controls.Debug;
using Jalnora.Common.Controls.Dialogs;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls.Editors.ItemEditors;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.Errors;
using Jalnora.Common.Helpers.Help;
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common;
using Jalnora.Aldanix.Common.Parts.ProgramDesign;
using Jalnora.Aldanix.Common.Properties;
using Jalnora.Aldanix.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Aldanix.Interop.Gam;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Jalnora.Packages.Editors;
using Jalnora.Packages.Editors.Items;
using Jalnora.Udm.Framework;
using Jalnora.Aldanix.Common.Resources;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Aldanix.UI.Helpers;
using Jalnora.Common.Properties.Attributes;
using Jalnora.Common.Controls.Editors.EditionSpecific;
using Jalnora.Architecture.UI.Framework.PartEditors;

namespace Jalnora.Aldanix.UI.Editor.Roles
{
	/// <summary>
	/// Summary description for RolesControl.
	/// </summary>
	public class RolesControl : StandaloneEditorControlBase<Jalnora.Aldanix.Common.Objects.RoleObject>
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public RolesControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		protected override void DefineColumns(StructEditorColumns columns)
		{
			base.DefineColumns(columns);
            // Only Name carries the IsValueUniqueAmongKindred flag.
            columns.Add("Name", "", true, true, 80).IsValueUniqueAmongKindred = true;
            columns.Add("Description", "", true, true, 100);
        }

		private void AddPropertyColumn(StructEditorColumns columns, PropertiesObject baseObject, string propName)
		{
			// Unlike the RelevantData editor's helper, this one passes the descriptor's
			// Description as the column text. A property without a descriptor adds no column.
			PropertyDescriptor descriptor = baseObject.GetPropertyDescriptor(propName);
			if (descriptor != null)
			{
                columns.Add(descriptor.Name, descriptor.Description, true);
			}
		}

		protected override void DefineIcons(StructEditorIcons icons)
		{
			base.DefineIcons(icons);
			icons.Add(ItemKind.Root.Id, Jalnora.Aldanix.Common.Resources.Images.Roles);
			icons.Add(ItemKind.Role.Id, Jalnora.Aldanix.Common.Resources.Images.Role1);
		}

		protected override StructItem CreateItem(StructItemKind kind)
		{
            // Role rows start with no data; InitializeItemData supplies a new RoleObject for them.
            if (kind == ItemKind.Role)
            {
                return new RoleItem(this, null);
            }
			
            return base.CreateItem(kind);
		}
        
        protected override bool InitializeItemData(StructItem item)
        {
            if(item.Kind == ItemKind.Role)
            {
                // The role is created in UIServices.KB.CurrentModel rather than in a model passed
                // to this control.
                item.Data = RoleObject.Create(UIServices.KB.CurrentModel);
                return true;
            }

            return base.InitializeItemData(item);
        }

		public override void Load(KBModel model)
		{
			Clear();
        
            var rootItem = new VirtualItem<RolesControl>(this, ItemKind.Root.Id, Messages.Roles, ItemKind.Role);
			if (model != null)
			{
                // Roles may arrive in any order, so they are queued, and a role whose parent row
                // is not built yet goes back to the end to be retried. Example: if GetAll returns
                // C (parent B), B (parent A), A (no parent), then C and B are re-queued and A goes
                // under the root. C is re-queued again, B goes under A, and finally C goes under
                // B.
                Queue<RoleObject> pendingRoles = new Queue<RoleObject>(RoleObject.GetAll(model));
                // Maps each placed role's key to its row, so later children can find their
                // parent's row.
                Dictionary<EntityKey, RoleItem> processedRoles = new Dictionary<EntityKey, RoleItem>();

                while (pendingRoles.Count > 0)
                {
                    RoleObject subRole = pendingRoles.Dequeue();
                    if (subRole.ParentRoleKey == null)
                    {
                        RoleItem roleItem = new RoleItem(this, subRole);
                        rootItem.Items.Add(roleItem);
                        processedRoles[subRole.Key] = roleItem;
                    }
                    else
                    {
                        RoleItem parentRoleItem;
                        if (processedRoles.TryGetValue(subRole.ParentRoleKey, out parentRoleItem))
                        {
                            RoleItem roleItem = new RoleItem(this, subRole);
                            parentRoleItem.Items.Add(roleItem);
                            processedRoles[subRole.Key] = roleItem;
                        }
                        else
                        {
                            pendingRoles.Enqueue(subRole);
                        }
                    }
                }
			}
            // The root is inserted even when model is null, leaving an empty Roles root.
            InsertItem(StructPosition.Root(), rootItem);
		}

		protected override void OnAfterInsertItem(StructItemEventArgs args)
		{
			PauseEventHandlers();

			base.OnAfterInsertItem(args);

			StructItem newItem = args.Item;
			// Only Role rows whose data is an Entity are saved; other kinds get just the base
			// handling.
			if (newItem.Kind == ItemKind.Role && newItem.Data != null && newItem.Data is Entity)
			{
				// When the new row sits under another role, ParentRole is set from that row before
				// saving so the stored hierarchy matches the tree. Under the root, ParentRole is
				// left as it was.
				if (newItem.Parent != null && newItem.Parent.Kind == ItemKind.Role)
				{
                    var childRole = newItem.Data as RoleObject;
                    if (childRole != null)
					    childRole.ParentRole = newItem.Parent.Data as RoleObject;
				}

				UIServices.Objects.Save(newItem.Data as Entity);
			}

            ResumeEventHandlers();		
        }

		protected override void OnAfterEditItem(StructItemCellEventArgs args)
		{
			PauseEventHandlers();

			base.OnAfterEditItem(args);

			StructItem item = args.Item;
			// An edit to any cell of a Role row causes an immediate save of the whole role.
			if (item.Kind == ItemKind.Role && item.Data != null && item.Data is Entity)
			{
				UIServices.Objects.Save(item.Data as Entity);
			}

            ResumeEventHandlers();
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{            
            base.OnKeyPress(e);
        }

		protected override void DropItems(StructItem dropOver, IList<StructItem> items)
		{
			PauseEventHandlers();
			// All repositions of one drop are grouped under the "Drag & Drop" macro. The finally
			// block ends the macro and resumes handlers even if a command or a save throws.
			BeginUpdateAndMacroCommand("Drag & Drop");
			try
			{
				foreach (StructItem itemToDrop in items)
				{
					// Each dragged row is moved to the position dropOver reports for its kind, and
					// then its ParentRole is brought in line with the new location.
					StructPosition position = dropOver.GetInsertPositionFor(itemToDrop.Kind);
					ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdRepositionItem(itemToDrop, position));

					if (itemToDrop is RoleItem)
					{
						RoleObject role = itemToDrop.Data as RoleObject;
						// Dropping on a role makes that role the new parent, and dropping on the
						// root clears the parent. Any other target kind leaves ParentRole
						// unchanged, but the role is still saved.
						if (role != null)
						{
							// Note: Drag & Drop is actually Drag & Indent or Drag & Unindent in this control

							// Dropped over the tree:
							if (dropOver.Kind == ItemKind.Root)
							{
								// Update the Role context
								role.ParentRole = null;
							}
							else
							if (dropOver.Kind == ItemKind.Role)
							{
								RoleObject overRole = dropOver.Data as RoleObject;
								// Update the Role context
								role.ParentRole = overRole;
							}

							// Save changes in database
							UIServices.Objects.Save(role);
						}
					}
				}
			}
			finally
			{
				EndUpdateAndMacroCommand();
				ResumeEventHandlers();
			}
		}

		protected override void OnAfterRepositionItem(StructItemRepositionEventArgs args)
		{
            PauseEventHandlers();

			// The parent link changes only when the new parent row is a RoleItem. A move to root
			// level here neither clears ParentRole nor saves.
			RoleObject role = args.Item.Data as RoleObject;
			if (role != null)
			{
                var newRole = args.NewPosition.GetParent() as RoleItem;
                if (newRole != null)
                {
					// Update the Role context
					role.ParentRole = newRole.Data as RoleObject;

					// Save changes in database
					UIServices.Objects.Save(role);
				}
			}

            ResumeEventHandlers();
        }

		protected override void OnBeforeDeleteItem(StructItemCancelableEventArgs args)
		{
            PauseEventHandlers();

            base.OnBeforeDeleteItem(args);

            // A cancel from the base handler is respected, so the entity is deleted only when the
            // row is really being removed.
            if(!args.Cancel)
            {
                StructItem item = args.Item;
            	if (item.Kind == ItemKind.Role && item.Data != null && item.Data is Entity)
            	{
            		// The role is deleted from the model before its row goes away. If Delete
            		// throws, the error is shown and the row deletion is cancelled, so the tree
            		// keeps a row for a role that still exists.
            		try
            		{
            			(item.Data as Entity).Delete();
            		}
            		catch (Exception e)
            		{
            			StandardMessageBox.Error(e);
            			args.Cancel = true;
            		}
            	}
            }

            ResumeEventHandlers();
        }

		public override void OnAfterOpenKB(object sender, Jalnora.Architecture.Common.Events.KBEventArgs e)
		{
			base.OnAfterOpenKB(sender, e);
			// Re-runs the GAM role synchronization with the same arguments the RolesEditor
			// constructor uses, each time this event fires.
			GamInteropHelper.SyncronizeGamRoles(false, false, true, AldanixGamSynchronizationType.Database);
		}

		protected override void DefineCommands(CommandDelegator commands)
		{
			base.DefineCommands(commands);

            // All three commands are keyed by the AldanixPackage type's GUID plus a command name.
            commands.AddCommand(new CommandKey(typeof(AldanixPackage).GUID, "IndentRole"), new ExecHandler(ExecIndentRole), new QueryHandler(QueryExecIndentRole));
			commands.AddCommand(new CommandKey(typeof(AldanixPackage).GUID, "UnindentRole"), new ExecHandler(ExecUnindentRole), new QueryHandler(QueryExecUnindentRole));
            commands.AddCommand(new CommandKey(typeof(AldanixPackage).GUID, "InsertRoleAsChild"), new ExecHandler(ExecInsertRoleAsChild), new QueryHandler(QueryExecInsertRoleAsChild));
        }

		protected override bool GetContextMenu(StructEditorRightClickArgs args, out Guid packageId, out string menuId)
		{
			// Right-clicking a row shows the package's RoleContextMenu; clicking empty space falls
			// back to the base menu.
			if (args.ClickedItem != null)
			{
				packageId = typeof(AldanixPackage).GUID;
				menuId = "RoleContextMenu";
				return true;
			}
			else
			{
				return base.GetContextMenu(args, out packageId, out menuId);
			}
		}

        private bool ExecIndentRole(CommandData commandData)
        {
            PauseEventHandlers();
            BeginUpdateAndMacroCommand("Indent");
            try
            {
                // The previous sibling becomes the new parent, and the row moves to be its first
                // child. Example: with Root > A, B and B current, B's ParentRole becomes A and B
                // ends up as A's first child.
                RoleObject prevSiblingRole = CurrentItem.PreviousSibling.Data as RoleObject;
                RoleObject role = CurrentItem.Data as RoleObject;
                if (prevSiblingRole != null && role != null)
                {
                    role.ParentRole = prevSiblingRole;
                    UIServices.Objects.Save(role);
                }
                ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdRepositionItem(CurrentItem, StructPosition.FirstChildOf(CurrentItem.PreviousSibling)));
            }
            finally
            {
                EndUpdateAndMacroCommand();
                ResumeEventHandlers();
            }

            return true;
        }

        private bool QueryExecIndentRole(CommandData commandData, ref CommandStatus status)
        {
            // Disabled for the root, for the first row under a parent, and when the previous
            // sibling is not a Role row.
            status.Enable(CurrentItem != null && !CurrentItem.IsRoot() && CurrentItem.PreviousSibling != null
                            && CurrentItem.PreviousSibling.Kind == ItemKind.Role);

            return true;
        }

        private bool ExecUnindentRole(CommandData commandData)
        {
            PauseEventHandlers();
            BeginUpdateAndMacroCommand("Unindent");
            try
            {
                // The grandparent becomes the new parent; if its data is not a RoleObject, the
                // cast yields null and ParentRole is cleared. The row is then placed right after
                // its former parent. Example: with Root > A > B and B current, B becomes A's next
                // sibling.
                RoleObject prevParentRole = CurrentItem.Parent.Parent.Data as RoleObject;
                RoleObject role = CurrentItem.Data as RoleObject;
                if (role != null)
                {
                    role.ParentRole = prevParentRole;
                    UIServices.Objects.Save(role);
                }
                ExecuteCommand(new Jalnora.Common.Controls.Editors.Commands.CmdRepositionItem(CurrentItem, StructPosition.After(CurrentItem.Parent)));
            }
            finally
            {
                EndUpdateAndMacroCommand();
                ResumeEventHandlers();
            }

            return true;
        }

        private bool QueryExecUnindentRole(CommandData commandData, ref CommandStatus status)
        {
            // Requires the parent to be a Role row, which rules out top-level roles whose parent
            // is the root.
            status.Enable(CurrentItem != null && !CurrentItem.IsRoot() && CurrentItem.Parent != null 
                            && CurrentItem.Parent.Kind == ItemKind.Role);

            return true;
        }

        /// <summary>
        /// Inserts a new role through ExecuteInsertKind at the last-child position of the current
        /// row. Unlike indent and unindent, it does not pause handlers itself.
        /// </summary>
        private bool ExecInsertRoleAsChild(CommandData commandData)
        {
            // Insert at the end of the group
            ExecuteInsertKind(ItemKind.Role, StructPosition.LastChildOf(CurrentItem), true);
            return true;
        }

        private bool QueryExecInsertRoleAsChild(CommandData commandData, ref CommandStatus status)
        {
            // Needs only a current row, so a child can be added under the root as well as under a
            // role.
            status.Enable(CurrentItem != null);
            return true;
        }

		#region Component Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
		#endregion

		#endregion
	}
}
