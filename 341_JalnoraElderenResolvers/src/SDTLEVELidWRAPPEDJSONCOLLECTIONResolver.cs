/*
 * Governs JSON collection serialization of an SDT level in the same way as the XML setting. It
 * defaults to idXmlCollectionWrapped, offers two values that reuse the XML ids, and applies only
 * while AttCollection compares 0 to true.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTLEVELidWRAPPEDJSONCOLLECTIONResolver : SDTLEVELResourceResolverBase, IDefaultResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// Same ids and display names as the XML collection resolver, so both properties store the
		/// same id strings.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{
					new ValuesItem("idXmlCollectionWrapped", "Wrapped"),
					new ValuesItem("idXmlCollectionSequence", "Sequence")};
		private static string[] m_dependencies = new string[] { "AttCollection" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "idXmlCollectionWrapped";
			return true;
		}

		#endregion IDefaultResolver Members

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Unlike the XML setting, no resolver in this set lists this property as a dependency.
			if (TypedCompare(propertyBag, "AttCollection", true) == 0)
			{
				return true;
			}
			return false;
		}

		#endregion IApplyResolver Members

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

		#endregion IValuesResolver Members

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion IResolver Members
	}
}
