/*
 * Defines EXEC_TYPE, the execution target that the EXEC_ and MAC_ resolvers test. It defaults to
 * "KBN", is hidden when IOS compares equal to false, and depends only on IOS.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SMARTDEVICEEXEC_TYPEResolver : SMARTDEVICEResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{ 

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{	
			value = "KBN"; 
			
			return true; 
		}
			
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IOS", false) == 0)
			{
				return false; 
			}
			
			return true;
		}
		
		/// <summary>
		/// Six options. "SimMac", "BuildIPA" and "KBN" make EXEC_IOS_SIM, EXEC_IOS_DIST_METHOD and
		/// EXEC_DEVICE applicable respectively. Only "KBN" lets MAC_HOST, MAC_USER and MAC_PASS be
		/// blank. "BuildDist" carries an extra attribute map holding a "DeprecatedValue" key.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{new ValuesItem("SimMac","Simulator (Mac)"),new ValuesItem("ConnMac","iOS Device (Mac)"),new ValuesItem("ConnWin","iTunes Sync (Local)"),new ValuesItem("BuildIPA","Build IPA (Local)"),new ValuesItem("BuildDist","Build for Distribution (Local)", new Dictionary<string, string>(){{ "DeprecatedValue", "" }}), new ValuesItem("KBN","EldeRen Project Navigator (Device)")};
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

		private static string[] m_dependencies = new string[]{"IOS"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
