/*
 * Holds a help mapping's keywords and filters in string-keyed dictionaries, created empty and
 * exposed directly for callers to fill.
 */
using System.Collections.Generic;

namespace Jalnora.Core.UI.Help
{
	public class Mapping
	{
		public Mapping()
		{
			m_keywords = new Dictionary<string, Keyword>();
			m_filters = new Dictionary<string,Filter>();
		}

		Dictionary<string, Keyword> m_keywords;
		public Dictionary<string, Keyword> Keywords
		{
			get { return m_keywords; }
		}

		Dictionary<string, Filter> m_filters;
		public Dictionary<string, Filter> Filters
		{
			get { return m_filters; }
		}
	}
}
