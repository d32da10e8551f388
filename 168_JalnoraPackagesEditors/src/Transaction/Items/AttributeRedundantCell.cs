/*
 * Shows and edits an attribute's redundant flag as a boolean for existing attributes inside a
 * level.
 */
using System;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.GDI;

namespace Jalnora.Packages.Editors.Transaction.Items
{
	internal class AttributeRedundantCell : StructCell
	{
		public AttributeRedundantCell(AttributeItem item, StructColumn column)
            : base(item, column)
		{
		}

		public new AttributeItem Item
		{
			get { return base.Item as AttributeItem; }
		}

		public override bool CanRead()
		{
            // Readable only for an attribute not in insert mode, in a level, that is already
            // redundant or could become redundant.
            return Item.Attribute != null && Item.Attribute.Mode != Jalnora.Common.Mode.Insert && Item.Level != null && (Item.IsRedundant || Item.CanBeRedundant());
		}

		public override bool CanWrite()
		{
			// CanBeNonRedundant returns IsRedundant, so the second clause always holds and writing
			// is allowed exactly when reading is.
			return CanRead() && (!Item.IsRedundant || !Item.TransactionAttribute.IsRedundant || Item.CanBeNonRedundant());
		}

		public override Type ValueType
		{
			get
			{
				return typeof(bool);
			}
		}

		public override object Value
		{
			get
			{
				return Item.IsRedundant;
			}
			set
			{
				Item.IsRedundant = (bool)value;
			}
		}
	}
}
