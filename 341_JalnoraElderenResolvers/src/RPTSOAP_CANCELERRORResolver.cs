/*
 * Provides a YES/NO setting that defaults to YES and is visible only when the CALL_PROTOCOL
 * property equals SOAP. GetDependencies names CALL_PROTOCOL, the property that visibility reads,
 * and one static table backs listing and conversions.
 */
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class RPTSOAP_CANCELERRORResolver : RPTResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values =
			new ValuesItem[2]
			{
				new ValuesItem("YES", "Yes"),
				new ValuesItem("NO", "No")
			};
		/// <summary>
		/// Lists the single property that IsVisible tests.
		/// </summary>
		private static string[] m_dependencies = new string[1]
		{
			"CALL_PROTOCOL"
		};

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Returns YES whether or not the setting is visible.
			value = "YES";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
            // For example, CALL_PROTOCOL SOAP shows the setting, and any other protocol hides it.
            if (TypedCompare(propertyBag, "CALL_PROTOCOL", "SOAP") != 0)
                return false;
			return true;
		}

		#endregion

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return RPTSOAP_CANCELERRORResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(RPTSOAP_CANCELERRORResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(RPTSOAP_CANCELERRORResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return RPTSOAP_CANCELERRORResolver.m_dependencies;
		}

		#endregion
	}
}
