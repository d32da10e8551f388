/*
 * Supplies a fixed three-entry list of choices for a JSON include setting, each pairing an
 * identifier with a display label, and converts between names and values through the base class
 * lookups over that same list.
 */
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Framework;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMidJsonIncludeResolver : SDTITEMResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// GetValues returns this shared static array and both lookups search it, so every caller
		/// sees the same three entries whatever property bag it passes.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("idJsonEmpty", "Empty"), new ValuesItem("idJsonNoProperty", "No Property"), new ValuesItem("idJsonJsonNull", "JSON null") };

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			// Only one of the entries can be chosen at a time.
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
