/*
 * Offers web server choices, stays hidden when DEPLOY_CLOUD is Yes, and rejects the two WEBDEV
 * entries through IsValid. GetValues filters by IsValid, so of the four entries only
 * idWebServer_IIS and idWebServer_KESTREL are listed, while both lookups still search all four.
 */
using System.Collections;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class NETCOREidWebServerResolver : NETCOREResourceResolverBase, IValidResolver, IResolver, IVisibleResolver, IValuesResolver
	{		
		private static ValuesItem[] m_values = new ValuesItem[] { 
			new ValuesItem("idWebServer_IIS", "Internet Information Server"), 
			new ValuesItem("idWebServer_WEBDEV", "ASP.NET Development Web Server"), 
			new ValuesItem("idWebServer_WEBDEV2", "WebDev.WebServer2"), 
			new ValuesItem("idWebServer_KESTREL", "Kestrel HTTP Server") };

		/// <summary>
		/// DEPLOY_CLOUD is the only property IsVisible reads; IsValid compares the candidate value,
		/// not a named property.
		/// </summary>
		private static string[] m_dependencies = new string[] { "DEPLOY_CLOUD" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "DEPLOY_CLOUD", "Yes")==0)
				return false;

			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Two separate checks, one per rejected code; any other value, including one not in
			// m_values, is accepted.
			if (TypedCompare(propertyBag, value, "idWebServer_WEBDEV") == 0)
				return false;

			if (TypedCompare(propertyBag, value, "idWebServer_WEBDEV2") == 0)
				return false;

			return true;
		}
		
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return Where(m_values, v => IsValid(propertyBag, v.Value));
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
