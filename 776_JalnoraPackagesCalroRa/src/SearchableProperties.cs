/*
 * Answers searchable-property queries from two dictionaries that are each loaded once, on first
 * use. One maps display names to property names. The other maps each property name to its list of
 * values.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Packages.CalroRa
{
	internal class SearchableProperties : ISearchableProperties
	{
		private Dictionary<string, List<string>> m_properties;
		private Dictionary<string, string> m_mapper;		
		
		#region ISearchableProperties Members

		public string GetPropertyNameFromSearchableName(string displayName)
		{
			// The mapping is loaded on the first call and reused after that. A display name that
			// is not in it returns null instead of throwing.
			if (m_mapper == null)
			{
				m_mapper = new SearchablePropertyMapLoader().GetMapping();
			}
			if (m_mapper.TryGetValue(displayName, out var result))
			{
				return result;
			}
			return null;
		}

		public IEnumerable<string> PropertyNames
		{
			get
			{
				// This field is shared with GetValues, so whichever member runs first does the
				// load.
				if (this.m_properties == null)
				{
					this.m_properties = new SearchablePropertiesLoader().GetSearchableProperties();
				}
				return this.m_properties.Keys;
			}
		}

		public IEnumerable<string> GetValues(string propertyName)
		{
			if (this.m_properties == null)
			{
				this.m_properties = new SearchablePropertiesLoader().GetSearchableProperties();
			}
			if (this.m_properties.TryGetValue(propertyName, out var result))
			{
				// The list is wrapped read-only so callers cannot change the cached values. An
				// unknown name yields an empty sequence, not null.
				return result.AsReadOnly();
			}
			return Enumerable.Empty<string>();
		}

		#endregion
	}
}
