using System;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Diagnostics;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Parser;
using Jalnora.Elderen.UI.Resources;
using System.Globalization;

namespace Jalnora.GXplorer.UI.QueryEditor.Items
{
	/// <summary>
	/// Represents the Name cell of a <see cref="BusinessElementSimpleItem"/> in a
	/// <see cref="QueryEditor"/>.
	/// </summary>
	internal class BusinessElementSimpleNameCell : StructCell
	{
		private AttributeAccessor m_AttributeAccessor;

		/// <summary>
		/// Creates a new <see cref="BusinessElementSimpleNameCell"/>.
		/// </summary>
		public BusinessElementSimpleNameCell(BusinessElementSimpleItem item, StructColumn column)
			: base(item, column)
		{
			m_AttributeAccessor = new AttributeAccessor(false);
		}

		/// <summary>
		/// Gets the <see cref="BusinessElementSimpleItem"/> associated with this cell.
		/// </summary>
		public BusinessElementSimpleItem Item
		{
			get { return (BusinessElementSimpleItem)base.Item; }
		}

		/// <summary>
		/// Sets and returns the cell's value.
		/// </summary>
		public override object Value
		{
			get
			{
				// An item with no attribute shows an empty name.
				if (Item.Attribute != null)
				{
					return Item.Attribute.Name;
				}
				return string.Empty;
			}
			set
			{
				// Throws if value is null, since only the result of the lookup is checked.
				string newAttributeName = value.ToString().Trim();
				// The name is trimmed before lookup. An unknown name throws GxException with that
				// name, and the item keeps its attribute.
				Jalnora.Elderen.Common.Objects.Attribute newAttribute = m_AttributeAccessor.Get(newAttributeName);
				if (newAttribute == null)
					throw new GxException(string.Format(CultureInfo.CurrentCulture, Messages.MEUnexistingAttribute, newAttributeName));

				Item.Attribute = newAttribute;
			}
		}
	}
}
