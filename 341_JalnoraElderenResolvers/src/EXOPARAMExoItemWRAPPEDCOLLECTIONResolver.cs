/*
 * Offers a fixed choice between two stored values and defaults to idXmlCollectionWrapped, the
 * first of them. The item is shown unless ExoItemIsCollection compares equal to false, and it
 * applies only when ExoTypeRef compares equal to 2. Both of those names are returned as
 * dependencies because these two tests read them.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOPARAMExoItemWRAPPEDCOLLECTIONResolver : EXOPARAMResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "idXmlCollectionWrapped";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ExoItemIsCollection", false) == 0)
				return false;
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ExoTypeRef", 2) != 0)
				return false;
			return true;
		}

		/// <summary>
		/// Each entry pairs a stored value with a display name; GetValueFromName and
		/// GetNameFromValue map between the two through the base helpers, using this same array.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] 
		{ 
			new ValuesItem("idXmlCollectionWrapped", "Wrapped"), 
			new ValuesItem("idXmlCollectionSequence", "Sequence"), 
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		private static string[] m_dependencies = new string[] { "ExoTypeRef", "ExoItemIsCollection" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
