/*
 * Offers a single-choice list of two help generation scopes: all objects, or only objects modified
 * since the last generation. The default is all objects.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HELPGENSETTINGSHelpGeneratorObjectsOptionsResolver : HELPGENSETTINGSResourceResolverBase, IDefaultResolver, IResolver, IValuesResolver
	{
		/// <summary>
		/// The first string of each item is the id that GetDefaultValue returns. GetValueFromName
		/// and GetNameFromValue map in both directions through this same table using the base
		/// helpers.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{
																	   new ValuesItem("idHGObjOpt_AllObjects", "Generate help for all objects"), 
																	   new ValuesItem("idHGObjOpt_UpdObjects", "Only for objects modified after last help generation")
																   };
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "idHGObjOpt_AllObjects";
			return true;
		}
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return HELPGENSETTINGSHelpGeneratorObjectsOptionsResolver.m_values;
		}
		public object GetValueFromName(string name)
		{
			return base.GetValue(HELPGENSETTINGSHelpGeneratorObjectsOptionsResolver.m_values,name);
		}
		public string GetNameFromValue(object value)
		{
			return base.GetName(HELPGENSETTINGSHelpGeneratorObjectsOptionsResolver.m_values,value);
		}
		/// <summary>
		/// False means only one of the two scopes can be selected at a time.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
