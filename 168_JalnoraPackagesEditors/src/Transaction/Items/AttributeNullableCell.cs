/*
 * Shows and edits an attribute's nullability, hidden for inferred and formula attributes and
 * read-only for keys.
 */
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.GDI;

namespace Jalnora.Packages.Editors.Transaction.Items
{
	internal class AttributeNullableCell : StructCell
	{
		public AttributeNullableCell(AttributeItem item, StructColumn column)
            : base(item, column)
		{
		}

		public new AttributeItem Item
		{
			get { return base.Item as AttributeItem; }
		}

		public override bool CanRead()
		{
			return !Item.IsInferred && !Item.IsFormula;
		}

		public override bool CanWrite()
		{
			return CanRead() && !Item.IsKey;
		}

		public override object Value
		{
			get 
			{
				return Item.IsNullable;
			}
			set
			{
				Item.IsNullable = (Genexus.Common.Parts.TableAttribute.IsNullableValue)value;
			}
		}
	}
}
