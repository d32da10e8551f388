/*
 * Tree row for one notification template. Its "Name" column uses a string cell bound to
 * NotificationTemplateObject.Name, and the other columns use the base cell.
 */
using System;
using Jalnora.Common.Controls.Editors;
using Jalnora.Aldanix.Common.Objects;

namespace Jalnora.Aldanix.UI.Editor.NotificationTemplates
{
	internal class NotificationItem : StructItem
	{
		public NotificationItem(NotificationTemplatesControl editor, NotificationTemplateObject notification) :
			base(editor, ItemKind.NotificationTemplate, notification)
		{
		}

		protected override StructCell CreateCell(StructColumn column)
		{
			// "Name" is the column key registered in NotificationTemplatesControl.DefineColumns.
			if (column.Name.Equals("Name") == true)
				return new NotificationNameCell(this, column);

			return base.CreateCell(column);
		}
	}

	internal class NotificationNameCell : StructCellDefault
	{
		public NotificationNameCell(StructItem item, StructColumn column)
			: base(item, column)
		{
		}

		public override Type ValueType
		{
			get { return typeof(string); }
		}

		public override object Value
		{
			get
			{
                NotificationTemplateObject notificationTemplate = Item.Data as NotificationTemplateObject;
                // Returns an empty string when reading is not allowed or the row's data is not a
                // template, for example before InitializeItemData has run.
                if (!CanRead() || notificationTemplate == null)
					return string.Empty;

                return notificationTemplate.Name;
			}
			set
			{
                NotificationTemplateObject notificationTemplate = Item.Data as NotificationTemplateObject;
                // Rows without a template ignore the edit.
                if (notificationTemplate != null)
				{
					// Called before the name is stored, so an override that throws leaves the
					// template unchanged.
					ValidateName(value.ToString());
                    notificationTemplate.Name = value.ToString();
				}
			}
		}

		protected virtual void ValidateName(string name)
		{
		}
	}
}
