/*
 * Theme style resolver that also implements IValuesResolver for vertical alignment, offering a
 * blank entry and eight keywords from one static array. GetValues returns that array and the
 * lookups pass it to the base class helpers.
 */
using System.Collections.Generic;

using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;

using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ErrorViewerClassThemeStylevertical_alignResolver : ErrorViewerClassThemeStyleResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Callers of GetValues see the entries in this order, with the blank entry first and
		/// identical text in both arguments.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("", ""),
			new ValuesItem("baseline", "baseline"),
			new ValuesItem("sub", "sub"),
			new ValuesItem("super", "super"),
			new ValuesItem("top", "top"),
			new ValuesItem("text-top", "text-top"),
			new ValuesItem("middle", "middle"),
			new ValuesItem("bottom", "bottom"),
			new ValuesItem("text-bottom", "text-bottom"),
        };

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public new object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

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
