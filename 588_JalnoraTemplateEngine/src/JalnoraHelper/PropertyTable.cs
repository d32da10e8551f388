// Written from its callers: the templates TemplateGenerator builds keep their property values in
// one (m_Properties: declared through Properties.Add, read and written by name), and TemplateUtil
// fills it by name before rendering.
namespace Jalnora.Helper
{
	using System;
	using System.Collections;
	using System.Collections.Generic;

	/// <summary>
	/// The properties of a template: their declarations, and their values by name. It is
	/// serializable, so it crosses into and out of the application domain a template runs in by copy.
	/// </summary>
	[Serializable]
	public class PropertyTable
	{
		readonly List<PropertySpec> m_Properties = new List<PropertySpec>();
		readonly Hashtable m_Values = new Hashtable();

		/// <summary>The declared properties.</summary>
		public List<PropertySpec> Properties
		{
			get { return m_Properties; }
		}

		/// <summary>The value of the named property; null when it has none.</summary>
		public object this[string name]
		{
			get { return m_Values[name]; }
			set { m_Values[name] = value; }
		}

		/// <summary>Whether a property of that name is declared.</summary>
		public bool Contains(string name)
		{
			foreach (PropertySpec spec in m_Properties)
			{
				if (spec.Name == name)
				{
					return true;
				}
			}
			return false;
		}
	}
}
