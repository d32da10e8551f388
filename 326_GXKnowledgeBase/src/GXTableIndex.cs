/*
 * Describes one table index: its id, name, uniqueness, source (Auto or User) and ordered attribute
 * list. ToString shows the name.
 */
using System;

namespace GXKnowledgeBase
{
	public sealed class GXTableIndex
	{
		#region Atributos

		private int					m_Id;
		private string				m_Name = "";
		private IndexType			m_Type;
		private IndexSource			m_Source;
		private string				m_Description = "";
		private GXTableIndexAttributes m_Attributes = new GXTableIndexAttributes();
		#endregion

		public override string ToString()
		{
			return Name;
		}

		#region Propiedades
		public int Id
		{
			get{return m_Id;}
			set{m_Id=value;}
		}

		public string Name
		{
			get{return m_Name;}
			set{m_Name=value;}
		}	

		public IndexType Type
		{
			get{return m_Type;}
			set{m_Type=value;}
		}

		public IndexSource Source
		{
			get{return m_Source;}
			set{m_Source=value;}
		}

		public GXTableIndexAttributes Attributes
		{
			get{return m_Attributes;}
		}

		public string Description
		{
			// An explicit description wins. Otherwise the last index attribute's description is
			// used, so an index on (CustomerId, OrderDate) with no description reports
			// OrderDate's. An empty index gives an empty string.
			get
			{
				if(m_Description != "")
					return m_Description;
				if(m_Attributes.Count > 0)
					return m_Attributes[m_Attributes.Count - 1].Attribute.Description;
				return "";
			}
			set{m_Description=value;}
		}
		#endregion

		#region Enumerados
		public enum IndexType
		{
			Unique		= 1,
			Duplicate	= 2
		}

		public enum IndexSource
		{
			Auto		= 1,
			User		= 2
		}
		#endregion
	}
}
