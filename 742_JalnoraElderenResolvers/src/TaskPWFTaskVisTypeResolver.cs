/*
 * Offers four role-visibility codes, defaulting to "A", with no visibility rule and no
 * dependencies. Setting "R" makes the SecurityInHistoryRoles property visible.
 */
namespace Jalnora.Elderen.Resolvers
{
	using System.Collections.Generic;
	using Jalnora.Common.Properties;

	internal sealed class TaskPWFTaskVisTypeResolver : TaskResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "A";
			return true;
		}

		/// <summary>
		/// Unlike the ClbType and DlgType lists, this one adds "N", labelled "None", ahead of the
		/// three role codes.
		/// </summary>
		private static ValuesItem[] m_values =
			new ValuesItem[] {
				new ValuesItem((object)"N", ("None")),
				new ValuesItem((object)"A", ("All roles")),
				new ValuesItem((object)"T", ("Task roles")),
				new ValuesItem((object)"R", ("Selected roles"))};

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

		/// <summary>
		/// Returns null, since neither the default nor the values read the bag.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
