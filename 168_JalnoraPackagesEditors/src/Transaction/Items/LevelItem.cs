/*
 * Structure-editor item for a transaction level. It exposes the level's attribute children and
 * derives the primary key and the description and image attributes from flags on those children.
 * It also computes default picks for the latter two and keeps a list of possibly redundant
 * attribute keys refreshed from the associated table. The special-attribute commands read and
 * write its default flags and attribute properties. The markers live on each AttributeItem, so the
 * level keeps no field for the chosen attributes.
 */
using System.Collections.Generic;
using Jalnora.Common.Classes;
using Jalnora.Common.Collections;
using Jalnora.Common.Collections.Generic;
using Jalnora.Common.Controls.Editors;
using Jalnora.Common.Controls.Editors.Commands;
using Jalnora.Common.Controls.Properties;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.FrameworkDE.Editors.Common.Commands;
using Jalnora.FrameworkDE.Expressions;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Types;
using Jalnora.Packages.Editors.Common.Items;
using Jalnora.Packages.Editors.Transaction.Items;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.Editors.Transaction.Items
{
	internal class LevelItem : LevelItem<TransactionEditor, TransactionLevel>
	{
		/// <summary>
		/// Both flags start true, so a new level uses the default picks until a command records an
		/// explicit choice.
		/// </summary>
		bool m_IsDescriptionAttributeDefault = true;
		bool m_IsImageAttributeDefault = true;
		IList<EntityKey> m_PossibleRedundantAttributes = new List<EntityKey>();

		public LevelItem(TransactionEditor editor) : base(editor, ItemKind.Level)
		{ }

		public LevelItem(TransactionEditor editor, TransactionLevel level) : base(editor, ItemKind.Level, level)
		{ }

		public override object SelectionObject
		{
			get
			{
				// A level without a parent is the root and selects the transaction structure's
				// root object instead of its own.
				if (Parent == null)
				{
					return Editor.Transaction.Structure.Root;
				}
				return base.SelectionObject;
			}
		}

		public override string GetImageKey()
		{
			if (Parent == null)
			{
				return ItemImage.Root;
			}
			return ItemImage.Level;
		}

		public bool IsDescriptionAttributeDefault
		{
			get { return m_IsDescriptionAttributeDefault; }
			set { m_IsDescriptionAttributeDefault = value; }
		}

		public IEnumerable<AttributeItem> Attributes
		{
			get
			{
				// Lazily yields only direct children that are AttributeItem, in Items order;
				// nested levels are skipped.
				foreach (StructItem item in Items)
				{
					if (item is AttributeItem)
						yield return (AttributeItem)item;
				}
			}
		}

		public IList<AttributeItem> PrimaryKey
		{
			get
			{
				// A new read-only list is built on each access, so it reflects the key flags at
				// that moment.
				BaseCollection<AttributeItem> lResult = new BaseCollection<AttributeItem>();
				foreach (AttributeItem item in Attributes)
				{
					if (item.IsKey)
					{
						lResult.Add(item);
					}
				}
				return lResult.AsReadOnly();
			}
		}

		/// <summary>
		/// Matches by == on TransactionAttribute; null input or no match yields null.
		/// </summary>
		public AttributeItem FindAttribute(TransactionAttribute attData)
		{
			if (attData == null)
				return null;
			foreach (AttributeItem item in Attributes)
			{
				if (item.TransactionAttribute == attData)
					return item;
			}
			return null;
		}

		public IList<EntityKey> PossibleRedundantAttributes
		{
			get
			{
				return m_PossibleRedundantAttributes;
			}
		}

		public AttributeItem DescriptionAttribute
		{
			get
			{
				// The first attribute marked as description wins, and if several are marked the
				// setter clears only that first one.
				foreach (AttributeItem item in Attributes)
				{
					if (item.IsDescriptionAttribute)
						return item;
				}
				return null;
			}
			set
			{
				// Setting null just clears the current description attribute.
				AttributeItem oldAtt = DescriptionAttribute;
				if (oldAtt != null)
					oldAtt.IsDescriptionAttribute = false;
				if (value != null)
					value.IsDescriptionAttribute = true;
			}
		}

		public AttributeItem CalculateDefaultDescriptionAttribute()
		{
			// Prefers the table's default description attribute when the level has an associated
			// table and that attribute is among its items. Otherwise it takes the first non-key
			// attribute whose type is not DATE, BITMAP or BINARY. For example, with a key Id, then
			// Date, then Name, it returns Name. It returns null when nothing qualifies.
			if (Level.AssociatedTable != null && Level.LevelDescriptionAttribute.DefaultAttribute != null)
			{
				AttributeItem defItem = FindAttribute(Level.LevelDescriptionAttribute.DefaultAttribute);
				if (defItem != null)
					return defItem;
			}

			foreach (AttributeItem item in Attributes)
			{
				if (!item.IsKey && item.Attribute.Type != eDBType.DATE && item.Attribute.Type != eDBType.BITMAP && item.Attribute.Type != eDBType.BINARY)
					return item;
			}
			return null;
		}

		public AttributeItem ImageAttribute
		{
			get
			{
				foreach (AttributeItem item in Attributes)
				{
					if (item.IsImageAttribute)
						return item;
				}
				return null;
			}
			set
			{
				AttributeItem oldAtt = ImageAttribute;
				if (oldAtt != null)
					oldAtt.IsImageAttribute = false;
				if (value != null)
					value.IsImageAttribute = true;
			}
		}

		public bool IsImageAttributeDefault
		{
			get { return m_IsImageAttributeDefault; }
			set { m_IsImageAttributeDefault = value; }
		}

		public AttributeItem CalculateDefaultImageAttribute()
		{
			// Uses the same table preference as the description default, but the fallback is the
			// first non-key attribute of type BITMAP.
			if (Level.AssociatedTable != null && Level.LevelImageAttribute.DefaultAttribute != null)
			{
				AttributeItem defItem = FindAttribute(Level.LevelImageAttribute.DefaultAttribute);
				if (defItem != null)
					return defItem;
			}

			foreach (AttributeItem item in Attributes)
			{
				if (!item.IsKey && item.Attribute.Type == eDBType.BITMAP)
					return item;
			}

			return null;
		}

		internal void RefreshNormalizationInfo()
		{
			// With an associated table the list is replaced by the service result; without one the
			// current list is cleared in place. Afterwards each AttributeItem that GetAllItems
			// returns refreshes its own normalization info.
			if (Level.AssociatedTable != null)
			{
				m_PossibleRedundantAttributes = CalroRaServices.Tables.GetPossibleRedundantAttributes(Level.AssociatedTable);
			}
			else
			{
				m_PossibleRedundantAttributes.Clear();
			}
			foreach (var item in GetAllItems<AttributeItem>(ItemKind.Attribute))
			{
				item.RefreshNormalizationInfo();
			}
		}
	}
}
