/*
 * Offers a time-unit choice of D or M, with "M" as the default, and declares PWFTaskDead and
 * PWFTaskSbmCal as dependencies. The visibility method returns false on both of its paths, so the
 * choice is hidden whatever those properties hold. GetValues and the name/value conversions use
 * the static list through the base helpers, and only a single code may be held at a time.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SubProcessPWFTaskTimUntResolver : SubProcessResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// "M" here is independent of the "M" in the loop-type list; each resolver interprets its
		/// own codes.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("D", "Days"),
			new ValuesItem("M", "Hours and Minutes"),
		};

		static string[] m_dependencies =
		{
			"PWFTaskDead",
			"PWFTaskSbmCal",
		};
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "M";
			return true;
		}
		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// A match with false returns early; the other path also ends in false below.
			if (TypedCompare(propertyBag, "PWFTaskDead", false) == 0)
			{
				return false;
			}

			TypedCompare(propertyBag, "PWFTaskSbmCal", false);

			return false;
		}
		#endregion

		#region IValuesResolver Members

		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		#endregion
		#region IResolver Members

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
			return m_dependencies;
		}

		#endregion
	}
}
