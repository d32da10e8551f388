/*
 * Offers two time-unit codes for this property, "D" and "M", defaulting to "M"; its visibility
 * rule reads PWFTaskDead and PWFTaskSbmCal, and both of those default to false.
 */
namespace Jalnora.Elderen.Resolvers
{
	using System.Collections.Generic;
	using Jalnora.Common.Properties;

	internal sealed class TaskPWFTaskTimUntResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// "M" is the entry labelled "Hours and Minutes" in m_values.
			value = "M";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag,"PWFTaskDead", false) == 0)
			{
				return false;
			}
			else if (this.TypedCompare(propertyBag,"PWFTaskSbmCal", false) == 0)
			{
				return false;
			}
			return false;
		}

		/// <summary>
		/// Static table of codes and labels; GetValueFromName and GetNameFromValue translate
		/// through it with the base GetValue and GetName helpers.
		/// </summary>
		private static ValuesItem[] m_values =
			new ValuesItem[] {
				new ValuesItem((object)"D", ("Days")),
				new ValuesItem((object)"M", ("Hours and Minutes"))};

		private static string[] m_dependencies = new string[] {
				"PWFTaskDead",
				"PWFTaskSbmCal"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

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
		/// <summary>
		/// False declares the two codes exclusive.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
	}
}
