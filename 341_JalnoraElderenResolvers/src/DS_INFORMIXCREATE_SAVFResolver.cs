/*
 * Supplies a Yes/No setting that defaults to Yes and allows a single choice. It is visible only
 * when ACCESS_TECHNO is AS/400 Native, and it lists that property as its dependency.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_INFORMIXCREATE_SAVFResolver : DS_INFORMIXResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
	{
        #region IDefaultResolver Members
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Yes";

			return true;
		}

		#endregion

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
		{
			// Unlike most sibling resolvers, any technology other than AS/400 Native hides this
			// field. For example, ODBC returns false and AS/400 Native returns true.
			if(TypedCompare(propertyBag, "ACCESS_TECHNO" ,"AS/400 Native") != 0)
			{
				return false;
			}

			return true;
		}

		#endregion

        /// <summary>
        /// Stored values and display names are the same strings, so a value read back is the
        /// literal text Yes or No.
        /// </summary>
        static ValuesItem[] m_values = new ValuesItem[] {
           new ValuesItem("Yes", "Yes"),
           new ValuesItem("No", "No")
        };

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

		#region IDependantResolver Members

		static string[] m_dependencies = new string[] {"ACCESS_TECHNO"};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
