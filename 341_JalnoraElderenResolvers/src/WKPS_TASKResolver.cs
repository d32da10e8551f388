/*
 * Offers YES and NO, with YES as the default, and hides the property when the MDI_FORMS context
 * value is Yes. Lookups go through the base GetValue and GetName helpers over the static array.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class WKPS_TASKResolver : WKPResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
	{
		static private ValuesItem[] m_values =
		{
			new ValuesItem("YES", "Yes"),
			new ValuesItem("NO", "No")

		};
		#region	IDefaultResolver	Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// GetDefaultValue always sets upper-case YES and returns true.
			value = "YES";
			return true;
		}

		#endregion

		#region	IVisibleResolver	Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// If CompareFromContext returns 0 for MDI_FORMS against "Yes", the property is hidden.
			// Any other result, including a nonzero one, keeps it visible.
			if (CompareFromContext(propertyBag, "MDI_FORMS", "Yes")==0)
			{
				return false;
			}

			return true;
		}

		#endregion

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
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

		#endregion
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
