/*
 * Tree editor for a model's documents, listing each document under one root row. It has Name,
 * Description and a "Type" column bound to PWFDocType. CreateItem makes data-less DocumentItem
 * rows, and InitializeItemData gives them a new DocumentObject from the current model. Inserted
 * and edited document rows are saved immediately. Before a row is deleted, its entity is deleted,
 * and a failure cancels the row deletion. Event handlers are paused while each of these steps
 * runs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Jalnora.Common.Controls;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Controls.Editors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Aldanix.Common.Resources;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Packages.Editors.Items;

namespace Jalnora.Aldanix.UI.Editor.Documents
{
	public class DocumentsControl : StandaloneEditorControlBase<DocumentObject>
	{
		private IContainer components;

		public DocumentsControl()
		{
			this.InitializeComponent();
		}

		protected override void DefineColumns(StructEditorColumns columns)
		{
			base.DefineColumns(columns);
			// Names must be unique among sibling rows; the numbers are column widths.
			columns.Add("Name", "", true, true, 80).IsValueUniqueAmongKindred = true;
			columns.Add("Description", "", true, true, 100);
			// Column key "PWFDocType" with header "Type"; unlike the other two columns, its first
			// flag is false.
			columns.Add("PWFDocType", "Type", false, true, 60);
		}

		protected override void DefineIcons(StructEditorIcons icons)
		{
			base.DefineIcons(icons);
			icons.Add(ItemKind.Root.Id, Images.Documents);
			icons.Add(ItemKind.Document.Id, Images.Document);
		}

		protected override StructItem CreateItem(StructItemKind kind)
		{
			if (kind == ItemKind.Document)
			{
				// The DocumentObject is supplied afterwards by InitializeItemData.
				return new DocumentItem(this, null);
			}
			return base.CreateItem(kind);
		}

		protected override bool InitializeItemData(StructItem item)
		{
			if (item.Kind == ItemKind.Document)
			{
				// Uses UIServices.KB.CurrentModel, not the model passed to Load.
				item.Data = DocumentObject.Create(UIServices.KB.CurrentModel);
				return true;
			}
			return base.InitializeItemData(item);
		}

		public override void Load(KBModel model)
		{
			base.Clear();
			// Single root row titled "Documents" with Document children. A null model yields an
			// empty root.
			VirtualItem<DocumentsControl> virtualItem = new VirtualItem<DocumentsControl>(this, ItemKind.Root.Id, "Documents", ItemKind.Document);
			if (model != null)
			{
				foreach (DocumentObject document in DocumentObject.GetAll(model))
				{
					DocumentItem item = new DocumentItem(this, document);
					virtualItem.Items.Add(item);
				}
			}
			InsertItem(StructPosition.Root(), virtualItem);
		}

        protected override void OnAfterInsertItem(StructItemEventArgs args)
        {
            // Paired with ResumeEventHandlers at the end, so the base call and the save run with
            // handlers paused.
            PauseEventHandlers();

            base.OnAfterInsertItem(args);

            StructItem item = args.Item;

            // Root rows are never saved; only document rows carry an entity.
            if ((item.Kind == ItemKind.Document) && (item.Data != null) && (item.Data is Entity))
            {
                UIServices.Objects.Save(item.Data as Entity);
            }

            ResumeEventHandlers();
        }

        protected override void OnAfterEditItem(StructItemCellEventArgs args)
        {
            PauseEventHandlers();

            base.OnAfterEditItem(args);

            StructItem item = args.Item;

            if ((item.Kind == ItemKind.Document) && (item.Data != null) && (item.Data is Entity))
            {
                UIServices.Objects.Save(item.Data as Entity);
            }

            ResumeEventHandlers();
        }

        protected override void OnBeforeDeleteItem(StructItemCancelableEventArgs args)
        {
            PauseEventHandlers();

            base.OnBeforeDeleteItem(args);

            // Does nothing further when the deletion was already cancelled.
            if (!args.Cancel)
            {
                StructItem item = args.Item;

                if ((item.Kind == ItemKind.Document) && (item.Data != null) && (item.Data is Entity))
                {
                    // Deleting the entity first means a failure can cancel the row removal, so the
                    // tree keeps showing the document the model still has.
                    try
                    {
                        (item.Data as Entity).Delete();
                    }
                    catch (Exception exception)
                    {
                        StandardMessageBox.Error(exception);
                        args.Cancel = true;
                    }
                }
            }

            ResumeEventHandlers();
        }


		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets up only the component container and font scaling.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			base.AutoScaleMode = AutoScaleMode.Font;
		}
	}
}
