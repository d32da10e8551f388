/*
 * Theme style resolver that also acts as an IValuesResolver over three choices, a blank entry,
 * clip and ellipsis, held in a static array.
 */
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ErrorViewerClassThemeStyletext_overflowResolver : ErrorViewerClassThemeStyleResourceResolverBase, IValuesResolver
	{
		static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("clip", "clip"),
			new ValuesItem("ellipsis", "ellipsis"),
        };

		/// <summary>
		/// The same array comes back on every call; the property bag goes unused.
		/// </summary>
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public new object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		/// <summary>
		/// Delegates the reverse lookup to the base class GetName helper, handing it this
		/// resolver's three-entry array.
		/// </summary>
		public new string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
