/*
 * Decides per property name whether to serialize, skipping names listed in a comma-separated
 * ignore list.
 */
namespace Jalnora.Common.Helpers.Kmw
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	public class KmwPropertyFilter
	{
		private string m_IgnoreList;
		private List<string> m_IgnoredProperties;

		public KmwPropertyFilter()
		{
			IgnoreList = "";
		}

		public KmwPropertyFilter(string ignoreList)
		{
			IgnoreList = ignoreList;
		}

		public string IgnoreList
		{
			get
			{
				return m_IgnoreList;
			}
			set
			{
				m_IgnoreList = value;
				m_IgnoredProperties = null;
				if (!string.IsNullOrEmpty(m_IgnoreList))
				{
					// Split keeps spaces and empty parts, so "A, B" ignores "A" and " B" but not
					// "B".
					m_IgnoredProperties = new List<string>(m_IgnoreList.Split(','));
				}
			}
		}

		public virtual bool ShouldSerialize(object container, string property, object value, SerializationContext context)
		{
			// Matching is exact and case-sensitive; container, value and context are unused here
			// but available to overrides.
			return (m_IgnoredProperties == null || !m_IgnoredProperties.Contains(property));
		}
	}
}
