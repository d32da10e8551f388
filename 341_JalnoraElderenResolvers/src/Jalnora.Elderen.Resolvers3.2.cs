/*
 * Offers a fixed list of four layout template names as the choices for one property, with no
 * default, visibility or validity rules.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TRNidFormLayoutResolver : TRNResourceResolverBase, IValuesResolver, IResolver
	{
		public IEnumerable<Jalnora.Common.Properties.ValuesItem> GetValues(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			// Null dependencies: the value list does not depend on any other property.
			return null;
		}

		/// <summary>
		/// Each value doubles as its own label, and only one may be chosen because non-exclusive
		/// values are not supported.
		/// </summary>
		private static Jalnora.Common.Properties.ValuesItem[] m_values = new Jalnora.Common.Properties.ValuesItem[] { new Jalnora.Common.Properties.ValuesItem("FlatTemplate", "FlatTemplate"), new Jalnora.Common.Properties.ValuesItem("UnanimoTemplate", "UnanimoTemplate"), new Jalnora.Common.Properties.ValuesItem("CarmineTemplate", "CarmineTemplate"), new Jalnora.Common.Properties.ValuesItem("FioriTemplate", "FioriTemplate") };
	}
}
