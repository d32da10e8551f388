/*
 * Lists three IIS version choices and applies only when idWebServer is idWebServer_IIS or
 * DEPLOY_CLOUD is Yes. It supplies no default value and no visibility rule of its own;
 * m_dependencies names the two properties IsApplicable reads.
 */
using System.Collections;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class NETCOREIIS_VERSIONResolver : NETCOREResourceResolverBase, IApplyResolver, IResolver, IValuesResolver
	{		
		/// <summary>
		/// Returned unfiltered, so all three versions are always offered.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("idIIS_VERSION_IIS8", "IIS8 or higher"), new ValuesItem("idIIS_VERSION_IIS7", "IIS7"), new ValuesItem("idIIS_VERSION_IIS6", "IIS6 or lower") };
		private static string[] m_dependencies = new string[] { "idWebServer", "DEPLOY_CLOUD" };

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Either test alone makes it apply; e.g. idWebServer_KESTREL with DEPLOY_CLOUD No
			// gives false.
			if (TypedCompare(propertyBag, "idWebServer", "idWebServer_IIS") == 0 || this.TypedCompare(propertyBag, "DEPLOY_CLOUD", "Yes")==0)
				return true;

			return false;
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
		
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
