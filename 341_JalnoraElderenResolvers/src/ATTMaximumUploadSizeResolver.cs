/*
 * Offers four size choices (actual, large, medium and small) with "large" as the default, for a
 * property that applies whenever AttType is 7. Visibility depends on context only. Applicability,
 * unlike most checks here, ignores UserMode. Name and value conversions go through base helpers
 * over the static table.
 */
using System.Collections.Generic;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Reflection;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTMaximumUploadSizeResolver : ATTResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// Stored values are lowercase strings, and the default "large" is one of them.
		/// </summary>
		private static ValuesItem[] m_values =
			new ValuesItem[]
		{
			new ValuesItem("actual", "Actual Size"),
			new ValuesItem("large", "Large"),
			new ValuesItem("medium", "Medium"),
			new ValuesItem("small", "Small"),
		};

		private static string[] m_dependencies =
			new string[] { "AttType" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "large";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if ((CompareFromContext(propertyBag, "UserMode", "1") != 0) || (CompareFromContext(propertyBag, "FormType", "Text") == 0))
			{
				return false;
			}
			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// AttType is the only input, so a bag with AttType 7 qualifies even when UserMode is
			// not "1".
			if ((TypedCompare(propertyBag, "AttType", 7) == 0))
			{
				return true;
			}
			return false;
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

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}

}
