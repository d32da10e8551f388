/*
 * Selects how a connection is identified: Datasource, File or Driver, with Driver as the default.
 * The choice is hidden under AS/400 Native, and IsApplicable is true only for ODBC. The DRVNAME
 * and DSNAME resolvers read this property's value to decide their own visibility and validity.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_INFORMIXCS_USETOCONNECTResolver : DS_INFORMIXResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
        #region IDefaultResolver Members
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Driver";

			return true;
		}

		#endregion

        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "ACCESS_TECHNO" ,"AS/400 Native") == 0)
			{
				return false;
			}

			return true;
		}

		#endregion

		#region IApplyResolver Members

		/// <summary>
		/// Visibility and applicability differ here. Under JDBC, for instance, the field is
		/// visible, yet IsApplicable returns false because only ODBC yields true.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if(TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0)
				return true;
			return false;
		}

		#endregion

        /// <summary>
        /// Datasource and Driver must stay identical to the literals that the name resolvers
        /// compare CS_USETOCONNECT against. No resolver in this set tests for File, so choosing
        /// File hides both the driver name and data source name fields.
        /// </summary>
        static ValuesItem[] m_values = new ValuesItem[] {
           new ValuesItem("Datasource", "Datasource"),
           new ValuesItem("File", "File"),
           new ValuesItem("Driver", "Driver")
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
