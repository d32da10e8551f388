/*
 * Represents a transaction object as a tree of levels and exposes the key, attributes, table and
 * description attribute of the level with id 1. The tree is fetched on first use through
 * TransactionLookup. Whole-tree results (all attributes, all inferences, the super key, related
 * attributes) are computed once and cached in fields, so later changes to the levels are not
 * reflected in them.
 */
namespace GXKnowledgeBase
{
	public sealed class GXTransaction : GXObject
	{
		private GXTrnLevel m_Structure;
		private AttriList m_AllAttributes;
		private AttriList m_AllRelatedAttributes;
		private AttriList m_SuperKey;
		private GXAttributeInferences m_AllInferences;	

		internal GXTransaction(int model, int id, string name)
			: base(model, GXClass.Transaction, id, name)
		{			
		}

		internal GXTrnLevel Structure
		{
			get
			{
				// Relies on LoadStructure assigning the tree through the setter. If it does not,
				// null is returned and each later access loads again.
				if(m_Structure == null)
					KnowledgeBase.KB.TransactionLookup.LoadStructure(this);
		
				return m_Structure;
			}
			set{m_Structure=value;}
		}

		#region Metodos Publicos

		internal GXTrnLevel GetLevel(int id)
		{
			return Structure.GetLevel(id);
		}

		internal GXTrnLevel GetLevelWithTable(GXTable table)
		{
			return Structure.GetLevelWithTable(table);
		}
		
		public GXTrnLevel FirstLevel
		{
			// Found by the depth-first id search in GetLevel, starting at the structure root.
			get{return GetLevel(1);}
		}

		public GXTrnLevelList SuborLevels()
		{
			return FirstLevel.SuborLevels();
		}

		#endregion

		public AttriList PK
		{
			get{return FirstLevel.PK;}
		}

		public AttriList SuperKey
		{
			get
			{
				if (m_SuperKey == null)
				{
					m_SuperKey = KnowledgeBase.KB.TransactionLookup.GetTransactionSuperKey(this);
				}

				return m_SuperKey;
			}
		}

		public AttriList Attributes
		{
			get{return FirstLevel.Attributes;}
		}

		public AttriList AllAttributes()
		{
			if (m_AllAttributes == null)
			{
				m_AllAttributes = new AttriList();
				AllSuborAttris(FirstLevel, m_AllAttributes);
			}

			return m_AllAttributes;
		}

		public AttriList AllRelatedAttributes()
		{
			if (m_AllRelatedAttributes == null)
			{
				m_AllRelatedAttributes = new AttriList();

				KnowledgeBase.KB.LoadRelatedAttributes(this, m_AllRelatedAttributes);
			}

			return m_AllRelatedAttributes;
		}

		/// <summary>
		/// Pre-order walk: a level's own attributes are added before those of its children, so a
		/// root [A, B] with child [C] yields A, B, C.
		/// </summary>
		private void AllSuborAttris(GXTrnLevel lvl, AttriList attris)
		{
			foreach (GXAttribute att in lvl.Attributes)
			{
				attris.Add(att);
			}

			foreach (GXTrnLevel child in lvl.SuborLevels())
			{
				AllSuborAttris(child, attris);
			}
		}

		public GXAttribute DescriptionAttribute
		{
			get{ return FirstLevel.DescriptionAttribute;}
		}

		public GXTable Table
		{
			get{ return FirstLevel.Table;}
		}

		public GXTableSubordinations SubordinatedTables
		{
			get{ return Table.SubordinatedTables;}
		}

		public GXAttributeInferences AllInferences()
		{
			if (m_AllInferences == null)
			{
				m_AllInferences = new GXAttributeInferences();
				this.GetAllInferences(FirstLevel, m_AllInferences);
			}
			return m_AllInferences;
		}

		private void GetAllInferences(GXTrnLevel level, GXAttributeInferences accum)
		{
			foreach (GXAttributeInference inf in level.Inferences)
				accum.Add(inf);

			foreach (GXTrnLevel subLevel in level.SuborLevels())
				this.GetAllInferences(subLevel, accum);
		}
	}
}
