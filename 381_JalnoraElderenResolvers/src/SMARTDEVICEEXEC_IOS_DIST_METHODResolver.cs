/*
 * Describes EXEC_IOS_DIST_METHOD as a list of four distribution methods with "Development" as the
 * default. It is hidden when IOS compares equal to false and applies only when EXEC_TYPE equals
 * "BuildIPA".
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SMARTDEVICEEXEC_IOS_DIST_METHODResolver : SMARTDEVICEResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{ 

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{	
			value = "Development"; 
			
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
		
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Any other EXEC_TYPE, including its default "KBN", leaves this property not
			// applicable.
			if (TypedCompare(propertyBag, "EXEC_TYPE", "BuildIPA") == 0)
			{
				return true; 
			}
		
			return false;
		}
		
		/// <summary>
		/// The default "Development" is one of these entries. GetValueFromName and GetNameFromValue
		/// both search this same array, so anything removed here can no longer be translated either
		/// way.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{new ValuesItem("Development","Development"),new ValuesItem("AppStore","App Store"),new ValuesItem("Enterprise","Enterprise"),new ValuesItem("AdHoc","Ad Hoc")};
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
		/// These match the two properties read by IsVisible and IsApplicable.
		/// </summary>
		private static string[] m_dependencies = new string[]{"IOS", "EXEC_TYPE"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
