/*
 * Shows an attribute's type, read-only for subtypes and otherwise following the base type cell
 * rules.
 */
using System;
using Jalnora.Common.Controls.Editors;
using Jalnora.Packages.Editors.Common.Cells;

namespace Jalnora.Packages.Editors.Transaction.Items
{
	internal class AttributeTypeCell : TypeCell<AttributeItem>
	{
		public AttributeTypeCell(AttributeItem item, StructColumn column)
			: base(item, column)
		{
		}

		public override bool CanWrite()
		{
			// An attribute with a supertype key cannot have its type edited.
			if (base.Item.Attribute != null && base.Item.Attribute.SuperTypeKey != null)
			{
				return false;
			}
			return base.CanWrite();
		}
	}
}
