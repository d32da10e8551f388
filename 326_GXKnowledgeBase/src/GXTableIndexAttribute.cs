/*
 * Pairs an attribute with a sort direction for one index column.
 */
using System;


namespace GXKnowledgeBase
{
	public sealed class GXTableIndexAttribute
	{
		public enum AttributeOrder
		{
			Ascending	= 1,
			Descending	= 0		
		}

		private GXAttribute m_Attribute;
		/// <summary>
		/// Not initialized, so it starts at the enum default 0, which is Descending, until Order is
		/// set.
		/// </summary>
		private AttributeOrder m_Order;

		public GXAttribute Attribute
		{
			get{return m_Attribute;}
			set{m_Attribute = value;}
		}
		
		public AttributeOrder Order
		{
			get{return m_Order;}
			set{m_Order=value;}
		}

		public override string ToString()
		{
			string sOrder = (Order == AttributeOrder.Ascending) ? "Asc" : "Desc";
			return string.Format("{0} ({1})", Attribute.Name, sOrder);
		}
	}
}
