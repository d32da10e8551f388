/*
 * Provides a single-choice list of session bean versions, stored as "2" and "3" and shown as 2.x
 * and 3.x, with "2" as the default. The property is applicable only when ExoType is 4.
 * EXOExoSessionBeanHomeInterfaceResolver is applicable only while this value is "2", so this
 * choice decides whether the home-interface property applies.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOExoSessionBeanVersionResolver : EXOResourceResolverBase, IDefaultResolver, IValuesResolver, IApplyResolver
	{
		private static Jalnora.Common.Properties.ValuesItem [] m_values;
		private static string[] m_dependencies;

		static EXOExoSessionBeanVersionResolver()
		{
			// The stored values are strings, not numbers, and the home-interface resolver compares
			// against the string "2".
			m_values = new Jalnora.Common.Properties.ValuesItem[] {new Jalnora.Common.Properties.ValuesItem("2","2.x"),new Jalnora.Common.Properties.ValuesItem("3","3.x")};
			m_dependencies = new string[] {
				"ExoType"
				};
		}

		#region IDefaultResolver Members

		public bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value)
		{
			// With this default in place, the home-interface property is applicable as soon as
			// ExoType becomes 4.
			value = "2";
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
		/// Reports that non-exclusive values are not supported, so one version is held at a time.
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
