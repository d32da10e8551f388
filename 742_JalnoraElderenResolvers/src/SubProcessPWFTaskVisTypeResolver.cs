/*
 * Offers four visibility codes, N, A, T and R, with "A" as the default. The property is always
 * offered and declares no dependencies. The history-roles resolver appears only when this value is
 * "R", so the default keeps that resolver hidden.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SubProcessPWFTaskVisTypeResolver : SubProcessResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// "R" is compared literally by the history-roles resolver, so renaming it changes when
		/// that resolver appears.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("N", "None"),
			new ValuesItem("A", "All roles"),
			new ValuesItem("T", "Task roles"),
			new ValuesItem("R", "Selected roles"),
		};


		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "A";
			return true;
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

		#endregion

        public string[] GetDependencies()
        {
            return null;
        }
	}
}
