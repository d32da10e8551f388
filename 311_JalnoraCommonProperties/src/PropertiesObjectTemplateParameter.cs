using System;
using System.Collections;
using System.Linq;

namespace Jalnora.Common.Properties
{
	/// <summary>
	/// A properties object as a template reads it: a template reads a dictionary by key, so
	/// $param.NAME$ gives the value of the property NAME. Names match ignoring case unless
	/// caseSensitive.
	/// </summary>
	public class PropertiesObjectTemplateParameter : Hashtable
	{
		private readonly PropertiesObject m_Properties;
		private readonly bool m_CaseSensitive;

		public PropertiesObjectTemplateParameter(PropertiesObject properties, bool caseSensitive = false)
		{
			m_Properties = properties;
			m_CaseSensitive = caseSensitive;
		}

		public override bool Contains(object key)
		{
			return FindProperty(key as string) != null;
		}

		public override bool ContainsKey(object key)
		{
			return Contains(key);
		}

		public override object this[object key]
		{
			get { return FindProperty(key as string)?.Value; }
		}

		private Property FindProperty(string name)
		{
			if (name == null)
				return null;
			Property property = m_Properties.GetProperty(name);
			if (property != null && m_CaseSensitive && property.Name != name)
				return null;
			if (property == null && !m_CaseSensitive)
				property = m_Properties.Properties.FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
			return property;
		}
	}
}
