/*
 * Name cell of a parameter attribute. It shows the attribute's name, or empty when there is none,
 * and on edit replaces the attribute with the one found under the typed name.
 */
using Jalnora.Common.Controls;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Diagnostics;
using System.Globalization;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Packages.Editors.DataSelector.Items
{
	internal class ParamAttributeNameCell : StructCell
	{
		#region Constructors

		public ParamAttributeNameCell(ParamAttributeItem item, StructColumn column)
			: base(item, column)
		{
			// Lookups go through this cell's own AttributeAccessor instance rather than the shared
			// one.
			m_AttributeAccessor = new AttributeAccessor(false);
		}

		#endregion

		#region Public properties

		public new ParamAttributeItem Item
		{
			get
			{
				return base.Item as ParamAttributeItem;
			}
		}

		#endregion // Public properties

		public override object Value
		{
			get
			{
				if (Item.Attribute == null)
				{
					return string.Empty;
				}
				else
				{
					return Item.Attribute.Name;
				}
			}
			set
			{
				// An unknown name throws a GxException carrying that name and leaves the item's
				// attribute unchanged.
				string newName = value.ToString();
				Jalnora.Elderen.Common.Objects.Attribute att = m_AttributeAccessor.Get(newName);
				if (att == null)
				{
					throw new GxException(string.Format(CultureInfo.CurrentCulture, Messages.MEUnexistingAttribute, newName));
				}

				Item.Attribute = m_AttributeAccessor.Get(newName);
			}
		}

		private AttributeAccessor m_AttributeAccessor;
	}
}
