/*
 * Chooses how a collection is written to XML, as "idXmlCollectionWrapped" or
 * "idXmlCollectionSequence". Its default is the wrapped form. It applies only when AttCollection
 * compares as true. SDTITEMidXmlNameResolver checks for the same "idXmlCollectionWrapped" value.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMidWRAPPEDCOLLECTIONResolver : SDTITEMResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// This default matches the value SDTITEMidXmlNameResolver compares against. A
			// collection left at the default therefore makes that XML name property applicable.
			value= "idXmlCollectionWrapped";
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// A bag whose AttCollection is false, or anything else that does not compare equal to
			// true, makes the setting not applicable.
			if (TypedCompare(propertyBag, "AttCollection", true) == 0)
			{
				return true;
			}
    		return false;
		}

		private static ValuesItem[] m_values = new ValuesItem[]{new ValuesItem("idXmlCollectionWrapped", "Wrapped"), new ValuesItem("idXmlCollectionSequence", "Sequence")};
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

		private static string[] m_dependencies = new string[]{"AttCollection"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
