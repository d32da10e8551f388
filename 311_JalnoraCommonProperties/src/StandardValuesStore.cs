using System;
using System.Collections;

namespace Jalnora.Common.Properties
{
	/// <summary>
	/// Class that holds values with their descriptions.
	/// <seealso cref="StandardValuesConverter"/>
	/// </summary>
	public class StandardValuesStore
	{
		private ArrayList m_values;
		private ArrayList m_names;

		/// <summary>
		/// Default constructor
		/// </summary>
		public StandardValuesStore()
		{
			m_values = new ArrayList();
			m_names = new ArrayList();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="values"></param>
		/// <param name="names"></param>
		public StandardValuesStore(ArrayList values, ArrayList names)
		{
			m_values = values;
			m_names = names;
		}

		/// <summary>
		/// Array list that contains value
		/// </summary>
		public ArrayList Values => m_values;

		/// <summary>
		/// Array list that contains descriptions
		/// </summary>
		public ArrayList Names => m_names;

		public void AddStandardValue(object value, string name)
		{

			// A pair is skipped when either its value or its name is already present, which keeps
			// both lists the same length and index-aligned.
			if (!m_values.Contains(value) && !m_names.Contains(name))
			{
				m_values.Add(value);
				m_names.Add(name);
			}

		}
	}
}
