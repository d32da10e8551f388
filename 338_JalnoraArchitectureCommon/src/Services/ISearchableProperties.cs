/*
 * Exposes searchable property names and the values for each, and maps a display name back to a
 * property name.
 */
using System.Collections.Generic;

namespace Jalnora.Architecture.Common.Services
{
	public interface ISearchableProperties
	{
		IEnumerable<string> PropertyNames { get; }

		IEnumerable<string> GetValues(string propertyName);

		string GetPropertyNameFromSearchableName(string displayName);
	}
}
