/*
 * Defines a Yes/No switch that is applicable only when ExoType is 4 and defaults to "No". The
 * PROVIDER_URL, INITIAL_CONTEXT_FACTORY, SECURITY_PRINCIPAL and SECURITY_CREDENTIALS resolvers are
 * applicable only when this switch equals "Yes", so it gates those four properties. Conversions
 * between names and values use the base class helpers over a static two-item array.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOExoSessionBeanJndiPropertiesResolver : EXOResourceResolverBase, IDefaultResolver, IValuesResolver, IApplyResolver
	{
		private static Jalnora.Common.Properties.ValuesItem [] m_values;
		private static string[] m_dependencies;

		static EXOExoSessionBeanJndiPropertiesResolver()
		{
			// Names and values are the same strings. The four dependent resolvers compare against
			// the exact value "Yes", so that string must not change.
			m_values = new Jalnora.Common.Properties.ValuesItem[] {new Jalnora.Common.Properties.ValuesItem("No","No"),new Jalnora.Common.Properties.ValuesItem("Yes","Yes")};
			m_dependencies = new string[] {
				"ExoType"
				};
		}

		#region IDefaultResolver Members

		public bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value)
		{
			// While this default holds, the four dependent properties are not applicable, even
			// when ExoType is 4.
			value = "No";
			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "ExoType", 4) == 0) 
				return true;
			return false;
		}

		#endregion

		#region IValuesResolver Members

		public IEnumerable<Jalnora.Common.Properties.ValuesItem> GetValues(Jalnora.Common.Properties.IPropertyBag propertyBag)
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

		/// <summary>
		/// Reports that non-exclusive values are not supported, so the switch holds one of its two
		/// values.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
