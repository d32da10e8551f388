/*
 * Models one level of a transaction: its attributes, the subset that forms its key, nested child
 * levels, and a parent link that is null for the root. AddAttribute and AddLevel build the level
 * in order and also record each member in AllMembers. Table, description attribute, foreign
 * attributes and inferences are fetched or derived on first access and cached, mostly through
 * KnowledgeBase.KB lookups. GetLevel and GetLevelWithTable search the subtree depth first.
 */
using System;
using System.Collections;

namespace GXKnowledgeBase
{
	public sealed class GXTrnLevel
	{		
		private GXTransaction m_Transaction;
		private string m_Name = "";
		private string m_Description = "";
		private GXTrnLevel m_Parent;
		private int m_Id;
		private AttriList m_Attributes;
		private GXTrnLevelList m_Levels;
		/// <summary>
		/// Mixes GXAttribute and GXTrnLevel entries in the order they were added.
		/// </summary>
		private ArrayList m_AllMembers;
		private GXAttribute m_DescriptionAttribute = null;
		private bool m_DescriptionAttributeLoaded = false;
		private AttriList m_PK;
		private AttriList m_ForeignKeyAttributes;
		private AttriList m_ForeignAttributes;
		private GXAttributeInferences m_Inferences;

		private GXTable m_Table = null;

		internal GXTrnLevel(GXTransaction trn, GXTrnLevel parent, int id)
		{
			m_Transaction = trn;
			m_Parent = parent;
			m_Id = id;
			m_PK = new AttriList();
			m_Attributes = new AttriList();
			m_Levels = new GXTrnLevelList();
			m_AllMembers = new ArrayList();
		}

		#region Properties
		
		public GXTransaction Transaction
		{
			get{return m_Transaction;}
		}

		public GXTrnLevel Parent
		{
			get{return m_Parent;}
		}

		public int Id
		{
			get{return m_Id;}
		}

		public string Name
		{
			get
			{
				// An explicit name wins. Otherwise the root level borrows the transaction name and
				// other levels take their table's name.
				if (m_Name != "")
					return m_Name;

				if (IsFirstLevel())
					return Transaction.Name;
				else
					return this.Table.Name;
			}
			set{m_Name = value;}
		}

		public string Description
		{
			get
			{
				if (m_Description != "")
					return m_Description;

				if (IsFirstLevel())
					return Transaction.Description;
				else
					return this.Table.Description;
			}
			set{m_Description = value;}
		}
		#endregion

		#region Public Methods

		public bool IsFirstLevel()
		{
			return this.Parent == null; 
		}

		public GXTable Table
		{
			get
			{
				if (m_Table == null)
					m_Table = KnowledgeBase.KB.TransactionLookup.GetTrnLevelTable(this);

				return m_Table;
			}
		}

		#endregion

		#region internal Methods

		internal void AddAttribute(GXAttribute att, bool isKey)
		{
			m_Attributes.Add(att);
			
			if(isKey)
				m_PK.Add(att);

			m_AllMembers.Add(att);
		}

		internal void AddLevel(GXTrnLevel lvl)
		{
			m_Levels.Add(lvl);
			m_AllMembers.Add(lvl);
		}

		internal GXTrnLevel GetLevel(int iId)
		{
			if(iId == Id)
				return this;

			// Depth first: returns the match from the first child, in child order, whose subtree
			// contains the id, or null.
			foreach(GXTrnLevel lvl in m_Levels)
			{
				if(lvl.GetLevel(iId) != null)
					return lvl.GetLevel(iId);
			}

			return null;
		}

		internal GXTrnLevel GetLevelWithTable(GXTable table)
		{
			if (Table.Equals(table))
				return this;

			foreach (GXTrnLevel lvl in this.m_Levels)
			{
				GXTrnLevel auxLevel = lvl.GetLevelWithTable(table);

				if (auxLevel != null)
					return auxLevel;
			}

			return null;
		}

		#endregion

		#region Colecciones

		public GXTrnLevelList SuborLevels()
		{
			return m_Levels;
		}

		public AttriList Attributes
		{
			get{return m_Attributes;}
		}

		public AttriList PK
		{
			get{return m_PK;}
		}

		/// <summary>
		/// Collects this level's attributes, then each ancestor's in turn up to the root, and
		/// builds the list anew on each read.
		/// </summary>
		public AttriList ParentAttributes
		{
			get
			{
				AttriList retVal = new AttriList();

				retVal.AddRange(this.Attributes, false);

				if (this.Parent != null)
					retVal.AddRange(this.Parent.ParentAttributes, false);
				return retVal;
			}
		}
		#endregion

		#region Description Attribute

		public GXAttribute DescriptionAttribute
		{
			get
			{
				// The flag lets a null result be cached. The setter also sets it, so an assigned
				// value, even null, stops the default search.
				if (!m_DescriptionAttributeLoaded)
				{
					m_DescriptionAttribute = GetDefaultDescriptionAttribute();
					m_DescriptionAttributeLoaded = true;
				}

				return m_DescriptionAttribute;
			}
			set
			{
				m_DescriptionAttribute = value;
				m_DescriptionAttributeLoaded = true;
			}
		}

		private GXAttribute GetDefaultDescriptionAttribute()
		{
			GXAttribute btAtt = null;

			// Non-key attributes are tried first, in their order. Only when none qualifies are key
			// attributes tried, last key attribute first.
			btAtt = GetDefaultDescriptionAttribute(this.Attributes.Diff(this.PK));

			if (btAtt == null) //buscando en PK
				btAtt = GetDefaultDescriptionAttribute(this.PK.Reverse());

			return btAtt;
		}

		private GXAttribute GetDefaultDescriptionAttribute(AttriList candidates)
		{
			foreach (GXAttribute att in candidates)
			{
				// A candidate must be in the level's table, must not be Blob or LongVarchar, and
				// must not be one of the table's foreign key attributes. For example, a level with
				// only a blob note outside its key (OrderId, LineId) falls back to LineId if
				// LineId qualifies.
				if (this.Table.Attributes.Contains(att)
					&&  att.Type != DataType.Blob
					&&  att.Type != DataType.LongVarchar 
					&& ! this.Table.ForeignKeyAttributes.Contains(att))					
				return att;
			}

			return null;
		}
		#endregion

		#region Foreign Key Atts
		
		public AttriList ForeignKeyAttributes 
		{
			get
			{
				// Computed once from the table and the level's attributes, so attributes added
				// later are not reflected.
				if (m_ForeignKeyAttributes == null)
					m_ForeignKeyAttributes = this.Table.ForeignKeyAttributes.Intersect(this.Attributes);

				return m_ForeignKeyAttributes;
			}
		}

		internal AttriList ForeignAttributes
		{
			get
			{
				if (m_ForeignAttributes == null)
					m_ForeignAttributes = this.Attributes.Diff(this.Table.NonRedundantAttributes);

				return m_ForeignAttributes;
			}
		}

		#endregion

		public ArrayList AllMembers
		{
			get{return m_AllMembers;}
		}

		public GXAttributeInferences Inferences
		{
			get
			{
				if (m_Inferences == null)
					m_Inferences = KnowledgeBase.KB.InferenceLookup.GetInferences(this);

				return m_Inferences;
			}
		}

	}
}
