/*
 * Supplies an XML name property with an empty-string default. It applies only while
 * idWRAPPEDCOLLECTION equals "idXmlCollectionWrapped", the wrapped-collection choice.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMidXmlNameResolver : SDTITEMResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value= "";
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Example: "idXmlCollectionSequence" gives false. The matching value is also the
			// default in SDTITEMidWRAPPEDCOLLECTIONResolver.
			if (TypedCompare(propertyBag, "idWRAPPEDCOLLECTION", "idXmlCollectionWrapped") == 0)
			{
				return true;
			}
    		return false;
		}

		private static string[] m_dependencies = new string[]{"idWRAPPEDCOLLECTION"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
