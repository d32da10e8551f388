/*
 * Works out the rules for one SQL Server data-store option that has three coded choices, all
 * driven by the ACCESS_TECHNO property. Each time it is asked, it recomputes the default,
 * visibility, validity, applicability and offered values from the property bag. GetValues filters
 * the static list through IsValid, so the choices offered always match what the validity check
 * accepts. GetDependencies names ACCESS_TECHNO as the only property these rules read.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SQLSERVERCS_CNTDLGResolver : DS_SQLSERVERResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// The stored codes are the strings "3", "2" and "1"; the labels are for display only.
		/// </summary>
		private static ValuesItem[] m_values = {new ValuesItem("3", "Always"),new ValuesItem("2", "Never"),new ValuesItem("1", "Automatic")};
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Every technology other than JDBC defaults to "1". JDBC falls through to "2", because
			// IsValid rejects "1" under JDBC.
			if(this.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
			{
				value = "1";
				return true;
			}

			if(this.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0)
			{
				value = "2";
				return true;
			}

			value = null;
			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(this.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// A value is rejected only when it is "1" and the technology is JDBC. So for JDBC,
			// GetValues offers just "3" and "2".
			if((this.TypedCompare(propertyBag, value, "1") == 0) && (this.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0))
				return false;
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// The option applies only to JDBC and ODBC, even though visibility hides it only for
			// AS/400 Native.
			if((this.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0) || (this.TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0))
				return true;
			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return ResolverBase.Where(m_values, v => IsValid(propertyBag, v.Value));
		}

		public object GetValueFromName(string name)
		{
			return this.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return this.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		private static string[] m_dependencies = { "ACCESS_TECHNO" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}
}
