/*
 * Describes a link from a base table to a related table in one model, with a relation type and
 * attribute pairs that callers add through Attributes. Both tables are weak references resolved on
 * each read, and the attribute lists are projected from the pairs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Udm.Framework;
using Jalnora.Common.Collections;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common
{
	public class TableRelation
	{
		readonly KBObjectWeakReference<Table> m_BaseTable;
		readonly KBObjectWeakReference<Table> m_RelatedTable;
		readonly RelationType m_RelationType;
		readonly IBaseCollection<AttributeRelation> m_Attributes;

		public TableRelation(Table baseTable, EntityKey relatedTable, RelationType relationType)
		{
			m_BaseTable = new KBObjectWeakReference<Table>(baseTable);
			// The related table is looked up in the base table's model, so baseTable must not be
			// null, and both tables share one model.
			m_RelatedTable = new KBObjectWeakReference<Table>(baseTable.Model, relatedTable.Id);
			m_RelationType = relationType;
			m_Attributes = new BaseCollection<AttributeRelation>();
		}

		public Table BaseTable
		{
			// Returns null when the base table no longer resolves, whereas RelatedTable throws a
			// GxException in that case.
			get { return m_BaseTable.Instance; }
		}

		public Table RelatedTable
		{
			get
			{
				Table table = m_RelatedTable.Instance;
				if (table == null)
					throw new GxException(string.Format("Missing information for table id '{0}' in model '{1}'", m_RelatedTable.Key.Id, m_RelatedTable.Model.Id));
					
				return table;
			}
		}

		public RelationType RelationType
		{
			get { return m_RelationType; }
		}

		public IBaseCollection<AttributeRelation> Attributes
		{
			get { return m_Attributes; }
		}

		public IList<Jalnora.Elderen.Common.Objects.Attribute> BaseAttributes
		{
			// Builds a new list on each call; a pair whose attribute is gone throws from
			// AttributeRelation.Base.
			get { return Attributes.Select(AttributeRelation.GetBase).ToList(); }
		}

		public IList<Jalnora.Elderen.Common.Objects.Attribute> RelatedAttributes
		{
			get { return Attributes.Select(AttributeRelation.GetRelated).ToList(); }
		}

		/// <summary>
		/// Returns true as soon as one pair has different base and related attributes; an empty
		/// collection gives false.
		/// </summary>
		internal bool IsSubtypeRelation()
		{
			foreach (AttributeRelation rel in Attributes)
			{
				if (rel.Base != rel.Related)
					return true;
			}
			return false;
		}
	}
}
