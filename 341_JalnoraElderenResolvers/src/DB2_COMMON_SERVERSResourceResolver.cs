/*
 * Provides the resource-manager base shared by every DS_DB2COMMONSERVERS resolver, and the
 * ACCESS_TECHNO choices that the sibling rules compare against.
 */
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	class DS_DB2COMMONSERVERSResourceResolverBase:ResolverBase,IResourceManagerResolver
	{
		/// <summary>
		/// Static, so every subclass shares one instance, built on the first GetResourceManager
		/// call.
		/// </summary>
		static ResourceManager m_ResourceManager;
		public ResourceManager GetResourceManager()
		{
			if(m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}

	sealed partial class DS_DB2COMMONSERVERSACCESS_TECHNOResolver : DS_DB2COMMONSERVERSResourceResolverBase, IResolver, IValuesResolver
	{
        /// <summary>
        /// The sibling IsVisible and IsValid rules compare against these stored values, so renaming
        /// one changes those outcomes.
        /// </summary>
        static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("ODBC", "ODBC"),
			new ValuesItem("JDBC", "JDBC"),
			new ValuesItem("EMBEDDED_SQL", "Embedded SQL"),
            new ValuesItem("ADONET", "ADO.NET"),
			new ValuesItem("Ruby", "Ruby"),
			new ValuesItem("AS/400 Native", "iSeries Native")
		};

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
		public string[] GetDependencies()
		{
			// No dependencies: no rule of this resolver reads another property.
			return null;
		}
	}
}
