/*
 * Offers the destination type as a choice between queue and topic, defaulting to
 * "idDEST_Type_QUEUE". It is visible only when idISBCEJB is something other than false and the
 * context Generator value is "-1", "11" or "12". Stored values map to the labels Queue and Topic
 * through the base GetValue and GetName over m_values. Only idISBCEJB is listed as a dependency,
 * because Generator is read from the context rather than the bag.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PRCidDEST_TypeResolver : PRCResourceResolverBase,
		IVisibleResolver, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Must match a stored value in m_values so that it maps back to the label Queue.
			value = "idDEST_Type_QUEUE";
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idISBCEJB", false) == 0)
				return false;

			// Returns false only when Generator differs from all three values; matching any one of
			// them lets the check pass.
			if 
			(
				CompareFromContext(propertyBag, "Generator", "-1") != 0 &&
				CompareFromContext(propertyBag, "Generator", "11") != 0 &&
				CompareFromContext(propertyBag, "Generator", "12") != 0
			)
				return false;

			if (TypedCompare(propertyBag, "idISBCEJB", false) == 0)
				return false;

			if 
			(
				CompareFromContext(propertyBag, "Generator", "-1") != 0 &&
				CompareFromContext(propertyBag, "Generator", "11") != 0 &&
				CompareFromContext(propertyBag, "Generator", "12") != 0
			)
				return false;

			return true;
		}

		/// <summary>
		/// Stored identifiers first, display labels second; GetValues returns this array directly.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] 
		{
			new ValuesItem("idDEST_Type_QUEUE", "Queue"),
			new ValuesItem("idDEST_Type_TOPIC", "Topic")
		};
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public Object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(Object value)
		{
			return GetName(m_values, value);
		}
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		private static string[] m_dependencies = new string[] { "idISBCEJB" } ;
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
