namespace GXKnowledgeBase
{
	/// <summary>
	/// Defines a KB table.
	/// </summary>
	public sealed class GXTable : GXObject
	{
		internal GXTable(int model, int id, string name) : base(model, GXClass.Table, id, name)
		{
		}

		/// <summary>
		/// All table-attribute lists are filled together on first use of any of them.
		/// </summary>
		GXTableAttributeList m_AllAttributes;
		internal GXTableAttributeList AllAttributes
		{
			get
			{
				LoadTableAttributes();
				return m_AllAttributes;
			}
		}
		AttriList m_Attributes;
		/// <summary>
		/// Gets the attributes that are stored in the table.
		/// </summary>
		public AttriList Attributes
		{
			get
			{
				LoadTableAttributes();
				return m_Attributes;
			}
		}
		AttriList m_PK;
		/// <summary>
		/// Gets the attributes of the table's primary key.
		/// </summary>
		public AttriList PK
		{
			get
			{
				LoadTableAttributes();
				return m_PK;
			}
		}
		AttriList m_ExtendedTableAttributes;
		/// <summary>
		/// Gets the extended table attributes of the table.
		/// </summary>
		public AttriList ExtendedTableAttributes
		{
			get
			{
				LoadExtendedTable();
				return m_ExtendedTableAttributes;
			}
		}
		AttriList m_RedundantAttributes;
		internal AttriList RedundantAttributes
		{
			get
			{
				LoadTableAttributes();
				return m_RedundantAttributes;
			}
		}
		AttriList m_NonRedundantAttributes;
		internal AttriList NonRedundantAttributes
		{
			get
			{
				LoadTableAttributes();
				return m_NonRedundantAttributes;
			}
		}
		AttriList m_ForeignKeyAttributes;
		internal AttriList ForeignKeyAttributes
		{
			get
			{
				// Built once from all superordinated tables, skipping attributes already collected
				// through another subordination.
				if (m_ForeignKeyAttributes == null)
				{
					AttriList result = new AttriList();
					foreach (GXTableSubordination subordination in this.SuperordinatedTables)
					{
						result.AddRange(subordination.SubordinationAttributes.GetSubordinated(), false);
					}
					m_ForeignKeyAttributes = result;
				}
				return m_ForeignKeyAttributes;
			}
		}
		GXObjectList m_AssociatedTransactions;
		/// <summary>
		/// Gets all the transactions where the table is used.
		/// </summary>
		public GXObjectList AssociatedTransactions
		{
			get
			{
				if (m_AssociatedTransactions == null)
				{
					m_AssociatedTransactions = KnowledgeBase.KB.TableLookup.GetTableTransactions(this);
				}
				return m_AssociatedTransactions;
			}
		}
		/// <summary>
		/// Indicates whether parameter tables list contains this table.
		/// </summary>
		public bool On(System.Collections.ArrayList tables)
		{
			// Matches on id only, ignoring model; every element must be a GXTable or the cast
			// throws.
			foreach (GXTable table in tables)
			{
				if (Id == table.Id)
				{
					return true;
				}
			}
			return false;
		}
		GXTableSubordinations m_SubordinatedTables;
		/// <summary>
		/// Gets the information about the tables that are subordinated to this table.
		/// </summary>
		public GXTableSubordinations SubordinatedTables
		{
			get
			{
				if (m_SubordinatedTables == null)
				{
					m_SubordinatedTables = KnowledgeBase.KB.SubordinationLookup.GetSubordinatedTables(this);
				}
				return m_SubordinatedTables;
			}
		}
		GXTableSubordinations m_SuperordinatedTables;
		/// <summary>
		/// Gets the information about the tables to which this table is subordinated.
		/// </summary>
		public GXTableSubordinations SuperordinatedTables
		{
			get
			{
				if (m_SuperordinatedTables == null)
				{
					m_SuperordinatedTables = KnowledgeBase.KB.SubordinationLookup.GetSuperordinatedTables(this);
				}
				return m_SuperordinatedTables;
			}
		}
		GXTableIndexes m_Indexes;
		/// <summary>
		/// Gets the defined indexes in the table.
		/// </summary>
		public GXTableIndexes Indexes
		{
			get
			{
				if (m_Indexes == null)
				{
					m_Indexes = KnowledgeBase.KB.TableLookup.GetTableIndexes(this);
				}
				return m_Indexes;
			}
		}
		void LoadTableAttributes()
		{
			if (m_AllAttributes == null)
			{
				m_AllAttributes = KnowledgeBase.KB.TableLookup.GetTableAttributes(this);
				m_Attributes = new AttriList();
				m_PK = new AttriList();
				m_RedundantAttributes = new AttriList();
				m_NonRedundantAttributes = new AttriList();

				// Only stored attributes enter the derived lists; each stored attribute goes into
				// exactly one of redundant or non-redundant, and keys also go into PK.
				foreach (GXTableAttribute tAtt in m_AllAttributes)
				{
					if (tAtt.IsStored)
					{
						m_Attributes.Add(tAtt.Attribute);
						if (tAtt.IsKey)
							m_PK.Add(tAtt.Attribute);
						if (tAtt.IsRedundant)
							m_RedundantAttributes.Add(tAtt.Attribute);
						else
							m_NonRedundantAttributes.Add(tAtt.Attribute);
					}
				}
			}
		}
		private void LoadExtendedTable()
		{
			if (m_ExtendedTableAttributes == null)
			{
				GXObjectList tables = KnowledgeBase.KB.TableLookup.GetExtendedTable(this);
				// Starts from this table's own attributes, then adds those of each extended table
				// without duplicates.
				AttriList atts = this.AllAttributes.GetAttributes();
				foreach (GXTable t in tables)
				{
					atts.AddRange(t.AllAttributes.GetAttributes(), false);
				}
				m_ExtendedTableAttributes = atts;
			}
		}
	}
}
