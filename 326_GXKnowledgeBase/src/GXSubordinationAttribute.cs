/*
 * Pairs a superordinate attribute with a subordinated attribute, built either from model-scoped
 * ids resolved through KnowledgeBase.KB or from attribute objects already at hand. Equality and
 * hashing use both members, and IsSameAttribute tells whether the two sides are one attribute.
 */
using System;

namespace GXKnowledgeBase
{
	public sealed class GXSubordinationAttribute
	{
		#region Atributos

		private GXAttribute		m_SuperAttribute;		
		private GXAttribute		m_SubordinatedAttribute;
		
		#endregion

		#region Constructores

		/// <summary>
		/// Both lookups go through the global KnowledgeBase.KB, so that instance must already hold
		/// the model's attributes.
		/// </summary>
		internal GXSubordinationAttribute(int model, int superAttrId, int subAttrId)
		{
			m_SuperAttribute = KnowledgeBase.KB.GetAttribute(model, superAttrId, true);
			m_SubordinatedAttribute = KnowledgeBase.KB.GetAttribute(model, subAttrId, true);
		}

		internal GXSubordinationAttribute(GXAttribute superAtt, GXAttribute subAtt)
		{
			m_SuperAttribute = superAtt;
			m_SubordinatedAttribute = subAtt;
		}
		#endregion

		#region Propiedades
		
		public GXAttribute SuperAttribute
		{
			get{return m_SuperAttribute;}
		}

		public GXAttribute SubordinatedAttribute
		{
			get{return m_SubordinatedAttribute;}
		}
		#endregion

		internal bool IsSameAttribute()
		{
			return this.SuperAttribute.Equals(this.SubordinatedAttribute);
		}

		public override string ToString()
		{
			return string.Format("{0} ({1})", SubordinatedAttribute.Name, SuperAttribute.Name);
		}

		public override bool Equals(object obj)
		{
			if (obj != null && obj is GXSubordinationAttribute)	
			{
				GXSubordinationAttribute toCompare = (GXSubordinationAttribute)obj;
				return SuperAttribute.Equals(toCompare.SuperAttribute)
					&&	SubordinatedAttribute.Equals(toCompare.SubordinatedAttribute);
			}
			else
			{
				return false;
			}
		}

		public override int GetHashCode()
		{
			// XOR is symmetric, so a pair and its swapped pair hash alike, but Equals still tells
			// them apart.
			return SuperAttribute.GetHashCode() ^ SubordinatedAttribute.GetHashCode();
		}
	}
}
