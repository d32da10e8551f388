/*
 * Offers three role codes for this property with "A" as default, visible only while PWFTaskAloDlg
 * equals true; selecting "R" makes DlgRolCod visible. Its code list matches the ClbType
 * resolver's.
 */
namespace Jalnora.Elderen.Resolvers
{
	using System.Collections.Generic;
	using Jalnora.Common.Properties;

	internal sealed class TaskPWFTaskDlgTypeResolver : TaskResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Default "A" maps to "All roles" in m_values.
			value = "A";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag,"PWFTaskAloDlg", true) != 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Static code-to-label table, returned as is by GetValues and searched by the base
		/// GetValue and GetName helpers.
		/// </summary>
		private static ValuesItem[] m_values =
			new ValuesItem[] {
				new ValuesItem((object)"A", ("All roles")),
				new ValuesItem((object)"T", ("Task roles")),
				new ValuesItem((object)"R", ("Selected roles"))};

		private static string[] m_dependencies = new string[] {
			"PWFTaskAloDlg"};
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
		/// False marks the choices as exclusive.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
	}
}
