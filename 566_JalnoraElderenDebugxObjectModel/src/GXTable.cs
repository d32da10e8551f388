/*
 * Describes a table by name, description and number, and keeps its attributes in a dictionary
 * keyed by an integer.
 */
using System.Collections.Generic;

namespace Jalnora.Elderen.Debugx.ObjectModel
{
	public class GXTable
	{
		private string m_name;
		private string m_description;
		private int m_number;
		public GXTable()
		{
		
		}
		public virtual string Name
		{
			get{return m_name;}
			set{m_name=value;}
		}
		public virtual string Description
		{
			get{return m_description;}
			set{m_description=value;}
		}
		public int Number
		{
			get{return m_number;}
			set{m_number=value;}
		}

		/// <summary>
		/// The setter swaps in a new dictionary, so references taken earlier still point to the old
		/// one.
		/// </summary>
		private Dictionary<int, GXAttribute> m_attributes = new Dictionary<int,GXAttribute>();
		public Dictionary<int, GXAttribute>  Attributes
		{
			get { return m_attributes; }
			set { m_attributes = value; }
		}

	}
}
