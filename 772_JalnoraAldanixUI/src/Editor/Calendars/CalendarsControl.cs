/*
 * Tree editor for a model's calendars. Load puts every calendar from the model under one root row,
 * using Name and Description columns. New rows come from CreateItem with no data, and
 * InitializeItemData then attaches a new CalendarObject. Inserts and edits of calendar rows are
 * saved at once through UIServices.Objects. Before a delete, the entity itself is deleted, and the
 * row deletion is cancelled if that fails. Each handler brackets its work between
 * PauseEventHandlers and ResumeEventHandlers.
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

namespace Jalnora.Aldanix.UI.Editor.Calendars
{
	public class CalendarsControl : StandaloneEditorControlBase<CalendarObject>
	{
		private IContainer components;

		public CalendarsControl()
		{
			this.InitializeComponent();
		}

		protected override void DefineColumns(StructEditorColumns columns)
		{
			base.DefineColumns(columns);
			// Name must differ from the names of sibling rows; 80 and 100 are the column widths.
			columns.Add("Name", "", true, true, 80).IsValueUniqueAmongKindred = true;
			columns.Add("Description", "", true, true, 100);
		}

		protected override void DefineIcons(StructEditorIcons icons)
		{
			base.DefineIcons(icons);
			icons.Add(ItemKind.Root.Id, Images.Calendars);
			icons.Add(ItemKind.Calendar.Id, Images.Calendar);
		}

		protected override StructItem CreateItem(StructItemKind kind)
		{
			if (kind == ItemKind.Calendar)
			{
				// Starts with no calendar; InitializeItemData supplies the CalendarObject.
				return new CalendarItem(this, null);
			}
			return base.CreateItem(kind);
		}

		protected override bool InitializeItemData(StructItem item)
		{
			if (item.Kind == ItemKind.Calendar)
			{
                // The new calendar belongs to the knowledge base's current model, not to the model
                // last given to Load.
                item.Data = CalendarObject.Create(UIServices.KB.CurrentModel);
				return true;
			}
			return base.InitializeItemData(item);
		}

		public override void Load(KBModel model)
		{
			base.Clear();
			// Root row titled "Calendars" whose children are Calendar rows. With a null model the
			// root is still inserted, but empty.
			VirtualItem<CalendarsControl> virtualItem = new VirtualItem<CalendarsControl>(this, ItemKind.Root.Id, "Calendars", ItemKind.Calendar);
			if (model != null)
			{
				foreach (CalendarObject calendar in CalendarObject.GetAll(model))
				{
					CalendarItem item = new CalendarItem(this, calendar);
					virtualItem.Items.Add(item);
				}
			}
			InsertItem(StructPosition.Root(), virtualItem);
		}

        protected override void OnAfterInsertItem(StructItemEventArgs args)
        {
            // Pausing before the base call covers both the base work and the save below.
            PauseEventHandlers();

            base.OnAfterInsertItem(args);

            StructItem item = args.Item;

            // Only calendar rows are saved; the root row holds no entity.
            if ((item.Kind == ItemKind.Calendar) && (item.Data != null) && (item.Data is Entity))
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

            if ((item.Kind == ItemKind.Calendar) && (item.Data != null) && (item.Data is Entity))
            {
                UIServices.Objects.Save(item.Data as Entity);
            }

            ResumeEventHandlers();
        }

        protected override void OnBeforeDeleteItem(StructItemCancelableEventArgs args)
        {
            PauseEventHandlers();

            base.OnBeforeDeleteItem(args);

            // Skips the entity delete if the base handler already cancelled.
            if (!args.Cancel)
            {
                StructItem item = args.Item;

                if ((item.Kind == ItemKind.Calendar) && (item.Data != null) && (item.Data is Entity))
                {
                    // Deletes the entity before the row goes. On failure it reports the error and
                    // cancels, so the row stays and still matches the model.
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
		/// Only creates the component container and sets font-based scaling.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			base.AutoScaleMode = AutoScaleMode.Font;
		}
	}
}
