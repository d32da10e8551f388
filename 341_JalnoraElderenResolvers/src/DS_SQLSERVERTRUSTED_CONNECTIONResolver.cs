/*
 * A Yes/No choice for a trusted connection that cannot take effect under JDBC. There it is hidden
 * and "Yes" is rejected. GetValues filters through IsValid, so it offers only "No" for JDBC.
 * USER_ID and USER_PASSWORD read this value and hide themselves when it is "Yes".
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SQLSERVERTRUSTED_CONNECTIONResolver : DS_SQLSERVERResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values = {new ValuesItem("Yes", "Yes"),new ValuesItem("No", "No")};
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Under JDBC the method returns true with "No". Otherwise it returns false while still
			// writing "Yes" to value; what the caller does with that pair is decided outside this
			// class.
			if(this.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0)
			{
				value = "No";
				return true;
			}

			value = "Yes";
			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if(this.TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
				return false;
			if(this.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0)
				return false;
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if((this.TypedCompare(propertyBag, value, "Yes") == 0) && (this.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0))
				return false;
			return true;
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
