/*
 * Supplies the text shown in the structure tree's name, description and external-name cells, and
 * handles edits made through them. The composition-attributes and root cells are read-only labels:
 * one is a fixed resource string, the other formats the data view's name. The attribute cells read
 * from the item's DataViewAttributeData. The internal-name cell resolves typed text to an
 * Attribute before storing it. The external-name cell stores the typed text directly.
 */
using System;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Controls;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls.Editors.ItemEditors;
using Jalnora.Common.Framework.Pictures;
using  Jalnora.Architecture.UI.Framework.Skins;
using Jalnora.Elderen.Common;
using Jalnora.Packages.Editors.Common.Cells;
using Jalnora.Packages.Editors.DataViewEditor.Structure.Items;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Architecture.Common.Framework;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using System.Globalization;
using Jalnora.Architecture.Framework.Services;
using EditorsCommon = Jalnora.Packages.Editors.Common;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Packages.Editors.DataViewEditor.Structure.Cells
{
	internal class CompiositionAttributesNameCell : NameCell<CompositionAttributesItem>
	{
		public CompiositionAttributesNameCell(CompositionAttributesItem item, StructColumn column) 
			: base(item, column)
        {
        }

		public override bool CanRead()
		{
			return true;
		}

		public override bool CanWrite()
		{
			return false;
		}

		public override object Value
		{
			get
			{
				// The label is the same for every composition-attributes item and does not depend
				// on Item.
				return Messages.CompositionAttributesNameCellValue;
			}
			// Writes are ignored; CanWrite returns false, so this cell is never edited.
			set
			{
			}
		}
	}

	internal class RootNameCell : NameCell<RootItem>
	{
		public RootNameCell(RootItem item, StructColumn column)
			: base(item, column)
		{
		}

		public override bool CanRead()
		{
			return true;
		}

		public override bool CanWrite()
		{
			return false;
		}

		public override object Value
		{
			get
			{
				// Returns null when there is no item or no data view yet, so the cell shows
				// nothing rather than a half-formatted message.
				if (Item != null && Item.DataViewData != null)
				{
					// Inserts the data view's name into the localized message using the current
					// culture.
					return string.Format(CultureInfo.CurrentCulture, Messages.StructureRootNameCellValue, Item.DataViewData.Name);
				}

				return null;
			}
			set
			{
			}
		}
	}

	#region DataViewAttributeItem

	internal class DataViewAttributeDescriptionCell : NameCell<DataViewAttributeItem>
	{
		public DataViewAttributeDescriptionCell(DataViewAttributeItem item, StructColumn column)
			: base(item, column)
		{
		}

		public override bool CanRead()
		{
			return true;
		}

		public override bool CanWrite()
		{
			return false;
		}

		public override object Value
		{
			get
			{
				// A null item or attribute data gives an empty cell instead of throwing.
				if (Item == null || Item.DataViewAttributeData == null)
				{
					return null;
				}

				return Item.DataViewAttributeData.Description;
			}
			set { }
		}
	}

	/// <summary>
	/// Cell for DataView Structure Attribute Internal Name
	/// </summary>
	internal class DataViewAttributeInternalNameCell : NameCell<DataViewAttributeItem>
	{
		private AttributeAccessor m_AttributeAccessor;

		public DataViewAttributeInternalNameCell(DataViewAttributeItem item, StructColumn column)
			: base(item, column)
		{
			// One accessor is created per cell and reused for every write to Value.
			m_AttributeAccessor = new AttributeAccessor(false);
		}

		public override bool CanRead()
		{
			return true;
		}

		public override bool CanWrite()
		{
			return true;
		}

		public override object Value
		{
			get
			{
				if (Item == null || Item.DataViewAttributeData == null)
				{
					return null;
				}

				return Item.DataViewAttributeData.InternalName;
			}
			set
			{
				// The entered text is treated as an attribute name and looked up through the
				// accessor; value must be non-null for ToString to succeed.
				string internalName = value.ToString();
				Attribute attribute = this.m_AttributeAccessor.Get(internalName);

				// For an unknown name, throws with a localized message containing the typed text,
				// and the item's current attribute is left unchanged.
				if (attribute == null)
				{
					throw new Jalnora.Common.Diagnostics.GxException(string.Format(CultureInfo.CurrentCulture, Messages.MEUnexistingAttribute, internalName));
				}
				// Stores the resolved Attribute object itself, not the typed string.
				Item.DataViewAttributeData.Attribute = attribute;
			}
		}
	}

	/// <summary>
	/// Cell for DataView Structure Attribute External Name
	/// </summary>
	internal class DataViewAttributeExternalNameCell : NameCell<DataViewAttributeItem>
	{
		public DataViewAttributeExternalNameCell(DataViewAttributeItem item, StructColumn column)
			: base(item, column)
		{
		}

		public override bool CanRead()
		{
			return true;
		}

		public override bool CanWrite()
		{
			return true;
		}

		public override object Value
		{
			get
			{
				if (Item == null || Item.DataViewAttributeData == null)
				{
					return null;
				}

				return Item.DataViewAttributeData.ExternalName;
			}
			set
			{
				// A null value is ignored, so the external name keeps its previous text.
				if (value != null)
					Item.DataViewAttributeData.ExternalName = value.ToString();
			}
		}
	}

	#endregion
}
