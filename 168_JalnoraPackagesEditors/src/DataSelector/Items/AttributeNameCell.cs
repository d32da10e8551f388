/*
 * Name cell for a defined-by attribute, showing the attribute's name or an empty string when none
 * is set. On edit, the typed name is looked up through an AttributeAccessor. An unknown name
 * raises a GxException built from MEUnexistingAttribute, and the item's attribute is left
 * unchanged.
 */
namespace Jalnora.Packages.Editors.DataSelector.Items
{
    using global::Jalnora.Architecture.Common.Objects;
    using global::Jalnora.Common.Controls.Editors;
    using global::Jalnora.Elderen.Common;
    using global::Jalnora.Elderen.Common.Objects;
    using global::Jalnora.Elderen.UI.Resources;
    using System;
    using System.Globalization;

    internal class AttributeNameCell : StructCell
	{
		private AttributeAccessor m_AttributeAccessor;

		public AttributeNameCell(AttributeItem item, StructColumn column)
			: base(item, column)
		{
			m_AttributeAccessor = new AttributeAccessor(false);
		}

		public AttributeItem Item
		{
			get { return base.Item as AttributeItem; }
		}

		public override object Value
		{
			get
			{
				if (Item.Attribute != null)
					return Item.Attribute.Name;
				else
					return string.Empty;
			}
			set
			{
				string attName = value.ToString();
				// Resolves the text to an attribute object, and null means no such attribute.
				Jalnora.Elderen.Common.Objects.Attribute att = this.m_AttributeAccessor.Get(attName);
				if (att == null)
					throw new Jalnora.Common.Diagnostics.GxException(string.Format(CultureInfo.CurrentCulture, Messages.MEUnexistingAttribute, attName));
				Item.Attribute = att;
			}
		}
	}
}
