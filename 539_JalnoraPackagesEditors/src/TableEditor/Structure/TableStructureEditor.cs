/*
 * A read-only tree view of a table's structure. LoadFromPart reads the TableStructurePart from the
 * document part. It then builds a root row for the table with one row per shown attribute, and
 * puts non-redundant formula attributes under a logical attributes group. The settings, the Can*
 * overrides and the cancelling event handlers refuse editing, inserting, deleting, indenting,
 * dragging and pasting, and SaveToPart writes nothing back. Columns, icons and item editors are
 * registered under string keys, which the items' cells and image keys must match.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.Utils;

using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls.Editors.ItemEditors;
using Jalnora.Editors.Common;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.Editors.TableEditor.Structure.Cells;
using Jalnora.Packages.Editors.TableEditor.Structure.Items;

using Resources = Jalnora.Elderen.UI.Resources;

namespace Jalnora.Packages.Editors.TableEditor.Structure
{
	public class TableStructureEditor : StructPartEditor
	{
		public TableStructureEditor()
		{
			InitializeComponent();
		}

		#region Customize

		/// <summary>
		/// Left empty, so cells use the default appearance.
		/// </summary>
		protected override void CustomizeCellDraw(StructItem item, StructCell cell, AppearanceObject appearance)
		{
		}


		#endregion

		#region Define methods

		/// <summary>
		/// Switches off editing, drag and drop, and copy and paste at the settings level, alongside
		/// the refusals in the overrides below.
		/// </summary>
		protected override void DefineSettings(StructEditorSettings settings)
		{
			base.DefineSettings(settings);

			settings.EditOnEnter        = false;
			settings.ImmediateEdit      = false;

			settings.SupportEdit        = false;
			settings.SupportDrag        = false;
			settings.SupportDrop        = false;

			settings.SupportCopy        = false;
			settings.SupportPaste       = false;
		}

		/// <summary>
		/// These column names are the keys that the items' CreateCell methods switch on.
		/// </summary>
		protected override void DefineColumns(StructEditorColumns columns)
		{
			base.DefineColumns(columns);

			columns.Add("Name",        Resources.Messages.NameColumnDescription,        true,  true,  100);
			columns.Add("Type",        Resources.Messages.TypeColumnDescription,        true,  true,  80 );
			columns.Add("Description", Resources.Messages.DescriptionColumnDescription, false, true,  100);
			columns.Add("Formula",     Resources.Messages.FormulaColumnDescription,     false, true,  100);

		}

		/// <summary>
		/// No commands are defined.
		/// </summary>
		protected override void DefineCommands(CommandDelegator commands)
		{
		}

        /// <summary>
        /// Clearing the dictionary drops any shortcuts the base added, so no keyboard command
        /// reaches this editor.
        /// </summary>
        protected override void DefineCommandShortcuts(Dictionary<Keys, CommandKey> commandShortcuts)
        {
            commandShortcuts.Clear();
        }

		/// <summary>
		/// Each key must equal a value returned by some GetImageKey. The two composite keys below
		/// cover the redundant suffix that TableAttributeItem appends.
		/// </summary>
		protected override void DefineIcons(StructEditorIcons icons)
		{
			base.DefineIcons(icons);

			icons.Add(ItemImage.Root,                 Resources.Images.StructureRoot);
            icons.Add(ItemImage.LogicalAttributes,    Resources.Images.LogicalAttributes);
            icons.Add(ItemImage.TableAttribute,       Resources.Images.StructureItem);
			icons.Add(ItemImage.TableAttributeKey,    Resources.Images.TableAttributeKey);
			icons.Add(ItemImage.TableAttributeFormula,Resources.Images.TableAttributeFormula);

			icons.Add(ItemImage.TableAttribute        + ItemImage.Redundant, Resources.Images.TableAttributeRedundant);
			icons.Add(ItemImage.TableAttributeFormula + ItemImage.Redundant, Resources.Images.TableAttributeFormulaRedundant);

		}

		/// <summary>
		/// Every attribute column gets a read-only text editor, so opening a cell never allows a
		/// change.
		/// </summary>
		protected override void DefineItemEditors(StructEditorItemEditors itemEditors)
		{
			base.DefineItemEditors(itemEditors);

            itemEditors.Add(ItemKind.TableAttribute, "Name",        new ReadOnlyTextItemEditor(this));
            itemEditors.Add(ItemKind.TableAttribute, "Type",        new ReadOnlyTextItemEditor(this));
            itemEditors.Add(ItemKind.TableAttribute, "Description", new ReadOnlyTextItemEditor(this));
            itemEditors.Add(ItemKind.TableAttribute, "Formula",     new ReadOnlyTextItemEditor(this));
		}

		#endregion

		#region Server actions

		/// <summary>
		/// Null when the part's KBObject is not a Table.
		/// </summary>
		internal Table Table
		{
			get
			{
				return TableStructure.KBObject as Table;
			}
		}

		/// <summary>
		/// Null when the document part's data is not a TableStructurePart.
		/// </summary>
		internal TableStructurePart TableStructure
		{
			get
			{
				return this.DocumentPart.GetData() as TableStructurePart;
			}
		}

		#endregion

		#region Overrided methods

		/// <summary>
		/// Returning null means the editor creates no new items of any kind.
		/// </summary>
		protected override StructItem CreateItem(StructItemKind kind)
		{
			return null;
		}

		/// <summary>
		/// Rebuilds the tree from the current part data.
		/// </summary>
		protected override void LoadFromPart()
		{
			LoadStructure(this.TableStructure);
		}

		/// <summary>
		/// Nothing is written back, because the view is read-only.
		/// </summary>
		protected override void SaveToPart()
		{

		}

		#endregion

		#region Private methods

		/// <summary>
		/// Builds the whole tree off-screen, then inserts the finished root once at the end.
		/// </summary>
		private void LoadStructure(TableStructurePart structure)
        {
            StructItem rootItem = new RootItem(this, this.Table);
            StructItem logicalItem = null;

			foreach (TableAttribute attribute in structure.Attributes)
			{
                // Inferred attributes are skipped unless they are redundant. For example, an
                // inferred, non-redundant attribute is not shown, while an inferred, redundant one
                // goes under the root.
                if (!attribute.IsInferred || attribute.IsRedundant)
                {
                    //Si un atributo de la tabla es una fórmula, lo pongo en el Grupo de Atributos Lógicos
                    StructItem parentItem;
                    if (attribute.IsFormula && !attribute.IsRedundant)
                    {
                        // The group is created only for the first formula attribute found, so
                        // tables without one get no group row.
                        if (logicalItem == null)
                        {
                            logicalItem = new LogicalAttributesItem(this);
                        }
                        parentItem = logicalItem;
                    }
                    else
                    {
                        parentItem = rootItem;
                    }
                    StructItem item = new TableAttributeItem(this, attribute);
                    parentItem.Items.Add(item);
                }
			}

            // The group is attached after the loop, so it ends up below every attribute placed
            // directly under the root.
            if (logicalItem != null)
            {
                rootItem.Items.InsertAt(StructPosition.LastChildOf(rootItem), logicalItem);
            }
			base.InsertItem(StructPosition.Root(), rootItem);
		}

		#endregion

		/// <summary>
		/// Attribute rows and the group row get this package's own context menu. This relies on
		/// Package.My being set. Other rows use the base menu.
		/// </summary>
		protected override bool GetContextMenu(StructEditorRightClickArgs args, out Guid packageId, out string menuId)
		{
            if ((args.ClickedItem is TableAttributeItem) || (args.ClickedItem is LogicalAttributesItem))
			{
				packageId = Package.My.Id;
				menuId = "TableStructEditorContextMenu";
				return true;
			}
			return base.GetContextMenu(args, out packageId, out menuId);
		}


		/// <summary>
		/// The overrides from here to CanUnindent refuse every structural change at the editor
		/// level, in addition to the item-level refusals.
		/// </summary>
		protected override bool CanInsertItem(StructItem item, StructPosition position)
		{
			return false;
		}

		protected override void OnBeforeInsertItem(StructItemCancelableEventArgs args)
		{
			args.Cancel = true;
		}

		protected override bool CanEditItem(StructItem item)
		{
			return false;
		}

		protected override bool CanEditCell(StructItem item, StructColumn column)
		{
			return false;
		}

		protected override bool CanDeleteItem(StructItem item)
		{
			return false;
		}

		protected override void OnBeforeDeleteItem(StructItemCancelableEventArgs args)
		{
			args.Cancel = true;
		}

		protected override bool CanIndent(StructItem item)
		{
			return false;
		}

		protected override bool CanUnindent(StructItem item)
		{
			return false;
		}

		/// <summary>
		/// Type cells provide their own detailed tooltip through GetTypeDetails. Other cells use
		/// the base tooltip.
		/// </summary>
		protected override bool GetCellTooltip(StructItem item, StructCell cell, ref string title, ref string text)
		{
			if (cell is TableAttributeTypeCell)
			{
				return (cell as TableAttributeTypeCell).GetTypeDetails(ref title, ref text);
			}
			return base.GetCellTooltip(item, cell, ref title,	ref text);
		}

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on explicit disposal. The base cleanup
            // always runs after it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
	}
}
