/*
 * Tree editor for a model's notification templates. Load rebuilds the tree as one root row, titled
 * from Messages.NotificationTemplates, with one row per template. Rows added by the user start
 * without data, and InitializeItemData attaches a new template from the current model. Inserts and
 * edits of template rows are saved straight away. Deletes remove the entity first and cancel the
 * row deletion if that throws. PauseEventHandlers and ResumeEventHandlers bracket each of these
 * handlers.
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


namespace Jalnora.Aldanix.UI.Editor.NotificationTemplates
{
	public class NotificationTemplatesControl : StandaloneEditorControlBase<NotificationTemplateObject>
	{
		private IContainer components;

		public NotificationTemplatesControl()
		{
			this.InitializeComponent();
		}

		protected override void DefineColumns(StructEditorColumns columns)
		{
			base.DefineColumns(columns);
			// Template names must be unique among siblings; 80 and 100 are widths.
			columns.Add("Name", "", true, true, 80).IsValueUniqueAmongKindred = true;
			columns.Add("Description", "", true, true, 100);
		}

		protected override void DefineIcons(StructEditorIcons icons)
		{
			base.DefineIcons(icons);
			icons.Add(ItemKind.Root.Id, Images.Notifications);
			icons.Add(ItemKind.NotificationTemplate.Id, Images.Notification);
		}

		protected override StructItem CreateItem(StructItemKind kind)
		{
			if (kind == ItemKind.NotificationTemplate)
			{
				// The template object is attached later by InitializeItemData.
				return new NotificationItem(this, null);
			}
			return base.CreateItem(kind);
		}

		protected override bool InitializeItemData(StructItem item)
		{
			if (item.Kind == ItemKind.NotificationTemplate)
			{
				// Created in the current knowledge-base model, which need not be the model given
				// to Load.
				item.Data = NotificationTemplateObject.Create(UIServices.KB.CurrentModel);
				return true;
			}
			return base.InitializeItemData(item);
		}

		public override void Load(KBModel model)
		{
			base.Clear();
			// The root title comes from resources, unlike the literal titles in the calendar and
			// document editors. A null model leaves the root empty.
			VirtualItem<NotificationTemplatesControl> virtualItem = new VirtualItem<NotificationTemplatesControl>(this, ItemKind.Root.Id, Messages.NotificationTemplates, ItemKind.NotificationTemplate);
			if (model != null)
			{
				foreach (NotificationTemplateObject notification in NotificationTemplateObject.GetAll(model))
				{
					NotificationItem item = new NotificationItem(this, notification);
					virtualItem.Items.Add(item);
				}
			}
			InsertItem(StructPosition.Root(), virtualItem);
		}

        protected override void OnAfterInsertItem(StructItemEventArgs args)
        {
            // Handlers stay paused through the base call and the save.
            PauseEventHandlers();

            base.OnAfterInsertItem(args);

            StructItem item = args.Item;

            // Saves only template rows; the root row has no entity to save.
            if ((item.Kind == ItemKind.NotificationTemplate) && (item.Data != null) && (item.Data is Entity))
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

            if ((item.Kind == ItemKind.NotificationTemplate) && (item.Data != null) && (item.Data is Entity))
            {
                UIServices.Objects.Save(item.Data as Entity);
            }

            ResumeEventHandlers();
        }

        protected override void OnBeforeDeleteItem(StructItemCancelableEventArgs args)
        {
            PauseEventHandlers();

            base.OnBeforeDeleteItem(args);

            // Respects a cancellation already set by the base handler.
            if (!args.Cancel)
            {
                StructItem item = args.Item;

                if ((item.Kind == ItemKind.NotificationTemplate) && (item.Data != null) && (item.Data is Entity))
                {
                    // If deleting the template fails, the error is shown and the row removal is
                    // cancelled, so the tree still lists the template.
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
		/// Only the component container and font auto-scaling are set here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			base.AutoScaleMode = AutoScaleMode.Font;
		}
	}
}
