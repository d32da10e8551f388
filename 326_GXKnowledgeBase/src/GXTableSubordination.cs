/*
 * Links a superordinated table to a subordinated table through a list of attribute pairs, which is
 * filled after construction through SubordinationAttributes. When any pair maps an attribute to a
 * different one, the link counts as subtype based, and SubtypeGroup then looks up the matching
 * group once through KnowledgeBase.KB. Equality and hashing cover both tables and the pair list.
 */
using System;

namespace GXKnowledgeBase
{
	public sealed class GXTableSubordination
	{
		private GXTable					m_SuperordinatedTable;
		private GXTable					m_SubordinatedTable;
		private GXSubordinationAttributes m_SubordinationAttributes;
		private GXSubtypeGroup			m_SubtypeGroup;
		private bool					m_SubtypeGroupLoaded;

		internal GXTableSubordination(GXTable superTable, GXTable subTable)
		{
			m_SuperordinatedTable = superTable;
			m_SubordinatedTable = subTable;
			m_SubordinationAttributes = new GXSubordinationAttributes();
			m_SubtypeGroupLoaded = false;
		}

		public GXTable SuperordinatedTable
		{
			get{return m_SuperordinatedTable;}
			set{m_SuperordinatedTable = value;}
		}

		public GXTable SubordinatedTable
		{
			get{return m_SubordinatedTable;}
			set{m_SubordinatedTable=value;}
		}

		public GXSubordinationAttributes SubordinationAttributes
		{
			get{return m_SubordinationAttributes;}
		}

		/// <summary>
		/// Returns false for an empty list and for a list in which every pair has one attribute on
		/// both sides.
		/// </summary>
		public bool IsSubtypeBased()
		{
			foreach (GXSubordinationAttribute subPair in SubordinationAttributes)
			{
				if (!subPair.IsSameAttribute())
					return true;
			}

			return false;
		}

		public GXSubtypeGroup SubtypeGroup
		{
			get
			{
				// The flag is needed because null is a valid result. It is set before the lookup,
				// so the lookup runs at most once.
				if (!m_SubtypeGroupLoaded)
				{
					m_SubtypeGroupLoaded = true;

					if (IsSubtypeBased())
						m_SubtypeGroup = KnowledgeBase.KB.SubtypeGroupLookup.GetGroupWithPrimaryKey(SubordinationAttributes.GetSubordinated());
				}
				
				return m_SubtypeGroup;
			}
		}

		public override string ToString()
		{
			// Gives for example "[ORDERLINE (ORDER)] OrderId (OrderId)", with the subordinated
			// table first.
			return string.Format("[{0} ({1})] {2}", SubordinatedTable.Name.ToUpper(),
				SuperordinatedTable.Name.ToUpper(), SubordinationAttributes.ToString());
		}

		public override bool Equals(object obj)
		{
			if (obj != null && obj is GXTableSubordination)	
			{
				GXTableSubordination toCompare = (GXTableSubordination)obj;
				return SuperordinatedTable.Equals(toCompare.SuperordinatedTable)
					&&	SubordinatedTable.Equals(toCompare.SubordinatedTable)
					&&	SubordinationAttributes.Equals(toCompare.SubordinationAttributes);
			}
			else
			{
				return false;
			}
		}

		public override int GetHashCode()
		{
			return SuperordinatedTable.GetHashCode()
				^  SubordinatedTable.GetHashCode()
				^  SubordinationAttributes.GetHashCode();
		}
	}
}
