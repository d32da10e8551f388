/*
 * Describes GxFormat as a closed list of four numbered choices with a default of 0, and hides it
 * when the context AttType is 45, 92, 93 or 112.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLSPANGxFormatResolver : HTMLSPANResourceResolverBase, IVisibleResolver, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			value = 0;
			return true;
		}

		public bool IsVisible (IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "AttType", 45) == 0)
				return false;
			if (TypedCompareFromContext(propertyBag, "AttType", 93) == 0)
				return false;
			if (TypedCompareFromContext(propertyBag, "AttType", 92) == 0)
				return false;
			if (TypedCompareFromContext(propertyBag, "AttType", 112) == 0)
				return false;
			return true;
		}

		public IEnumerable<ValuesItem> GetValues (IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName (string name)
		{
			// Name and value lookups both go through the base helpers over the same m_values
			// table, so the list offered and the name-value mapping stay in step.
			return GetValue (m_values, name);
		}

		public string GetNameFromValue (object value)
		{
			return GetName (m_values, value);
		}

		/// <summary>
		/// Returning false marks the choices as exclusive, so a single value is chosen rather than
		/// a combination.
		/// </summary>
		public bool GetNonExclusiveValuesSupported ()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		/// <summary>
		/// Value 0 maps to "Text", which matches the default from GetDefaultValue.
		/// </summary>
		private static ValuesItem[] m_values = {	new ValuesItem(0, "Text"),
													new ValuesItem(1, "HTML"),
													new ValuesItem(2, "Raw HTML"),
													new ValuesItem(3, "Text with meaningful spaces") };
		private static string[] m_dependencies = new string[] { "AttID"};
	}
}
