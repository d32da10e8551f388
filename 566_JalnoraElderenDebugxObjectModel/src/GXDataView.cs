/*
 * Holds a view's name, description and id, plus its attributes keyed by integer and its variables
 * keyed by string, behind plain get/set properties.
 */
using System.Collections.Generic;

namespace Jalnora.Elderen.Debugx.ObjectModel
{
	public class GXDataView
	{
		public virtual string Name 
		{
			get 
			{
				return m_name;
			}
			set 
			{
				m_name = value;
			}
		}
		
		public virtual string Description 
		{
			get 
			{
				return m_description;
			}
			set 
			{
				m_description = value;
			}
		}

		public string Id
		{
			get 
			{
				return m_id;
			}
			set 
			{
				m_id = value;
			}
		}
		public Dictionary<int, GXAttribute> Attributes 
		{
			get 
			{
				return m_attributes;
			} 
			set 
			{
				m_attributes = value;
			} 
		}
		public Dictionary<string, GXVariable> Variables 
		{
			get 
			{
				return m_variables; 
			} 
			set 
			{
				m_variables = value; 
			} 
		}
		
		private string m_name;
		private string m_description;
		private string m_id;
		/// <summary>
		/// Both dictionaries start empty, so callers can add to them right away. Their setters
		/// replace the whole dictionary, and whatever is assigned is handed back unchanged, null
		/// included.
		/// </summary>
		private Dictionary<int, GXAttribute> m_attributes = new Dictionary<int, GXAttribute>();
		private Dictionary<string, GXVariable> m_variables = new Dictionary<string, GXVariable>();
	}
}
