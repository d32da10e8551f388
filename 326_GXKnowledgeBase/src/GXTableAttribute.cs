/*
 * Wraps one attribute as it appears in a table, with four flags (key, redundant, stored, nullable)
 * that are false until set. The attribute itself is fixed at construction, while the flags stay
 * writable.
 */
using System;


namespace GXKnowledgeBase
{
	internal sealed class GXTableAttribute
	{
		private readonly GXAttribute m_Attribute;
		private bool m_IsKey;
		private bool m_IsRedundant;
		private bool m_IsStored;
		private bool m_AllowNull;

		public GXTableAttribute(GXAttribute att)
		{
			m_Attribute = att;
		}
	
		public GXAttribute Attribute
		{
			get{return m_Attribute;}
		}
	
		public bool IsKey
		{
			get{return m_IsKey;}
			set{m_IsKey = value;}
		}

		public bool IsRedundant
		{
			get{return m_IsRedundant;}
			set{m_IsRedundant = value;}
		}

		public bool IsStored
		{
			get{return m_IsStored;}
			set{m_IsStored = value;}
		}

		public bool AllowNull
		{
			get{ return m_AllowNull; } 
			set{ m_AllowNull = value;}
	
		}

	}
}
