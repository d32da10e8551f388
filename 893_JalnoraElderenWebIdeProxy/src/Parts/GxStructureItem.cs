/*
 * Wraps one structure item as either a transaction attribute or a transaction level, choosing once
 * in the constructor; only the matching Attribute or Level property is set, the other stays null,
 * and Type returns the chosen enum value as an int.
 */
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common.Parts;
using System;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
	public class GxStructureItem
	{
		GxStructureItemType m_type;
		IStructureItem m_item;
		GxTransactionAttribute m_att;
		GxTransactionLevel m_level;

		internal GxStructureItem(IStructureItem item)
		{
			m_item = item;

			// Anything that is not a TransactionAttribute counts as a level; if the item is
			// neither kind, the as-cast below yields null and the level wrapper is built around
			// null.
			this.m_type = item is TransactionAttribute ? GxStructureItemType.Attribute : GxStructureItemType.Level;

			switch (m_type)
			{
				case GxStructureItemType.Level:
					m_level = new GxTransactionLevel(item as TransactionLevel);
					break;
				case GxStructureItemType.Attribute:
					m_att = new GxTransactionAttribute(item as TransactionAttribute);
					break;

			}
		}

		public GxTransactionAttribute Attribute
		{
			get
			{
				return m_att;
			}
		}

		public GxTransactionLevel Level
		{
			get
			{
				return m_level;
			}
		}

		public int Type
		{
			get
			{
				return (int)m_type;
			}
		}
	}
}
