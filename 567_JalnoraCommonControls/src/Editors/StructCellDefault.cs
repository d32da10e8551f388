using System;
using System.ComponentModel;
using Jalnora.Common.Properties;

namespace Jalnora.Common.Controls.Editors
{
	/// <summary>
	/// The cell bound to the property of its item's data that its column names: read, written and
	/// typed through that property. Written from its callers (344's NameCell, 168's
	/// ExternalObjectItem.IsCollectionCell, 772's name cells), which override what they show.
	/// </summary>
	public class StructCellDefault : StructCell
	{
		public StructCellDefault(StructItem item, StructColumn column) : base(item, column)
		{
		}

		/// <summary>
		/// The property the cell is bound to; null when the item has no data or the data has no
		/// property of the column's name.
		/// </summary>
		protected PropertyDescriptor BoundProperty()
		{
			return Item.Data == null ? null : PropertyAccessor.GetDescriptor(Item.Data, Column.Name);
		}

		public override object Value
		{
			get { return BoundProperty() == null ? null : PropertyAccessor.GetValue(Item.Data, Column.Name); }
			set { PropertyAccessor.SetValue(Item.Data, Column.Name, value); }
		}

		public override Type ValueType
		{
			get
			{
				PropertyDescriptor descriptor = BoundProperty();
				return descriptor == null ? null : descriptor.PropertyType;
			}
		}

		public override bool CanRead()
		{
			return BoundProperty() != null;
		}

		public override bool CanWrite()
		{
			PropertyDescriptor descriptor = BoundProperty();
			return descriptor != null && !descriptor.IsReadOnly;
		}
	}
}
