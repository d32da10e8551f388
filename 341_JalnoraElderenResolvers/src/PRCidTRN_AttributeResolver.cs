/*
 * Offers the transaction attribute as one of six choices, defaulting to
 * "idTRN_Attribute_REQUIRED". It is visible only when three conditions hold: idISBCEJB is
 * something other than false, the context Generator is "-1", "11" or "12", and idTRN_Type equals
 * "idTRN_Type_CONTAINER". Choosing "idTRN_Type_BEAN" therefore hides it. Values map to labels
 * through the base GetValue and GetName over m_values.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Summary description for PRCidTRN_Attribute_Resolver.
	/// </summary>
	internal sealed class PRCidTRN_AttributeResolver : PRCResourceResolverBase,
	IVisibleResolver, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "idTRN_Attribute_REQUIRED";
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idISBCEJB", false) == 0)
				return false;

			// Hides only when Generator differs from all three values; matching any one lets the
			// next check run.
			if 
			(
				CompareFromContext(propertyBag, "Generator", "-1") != 0 &&
				CompareFromContext(propertyBag, "Generator", "11") != 0 &&
				CompareFromContext(propertyBag, "Generator", "12") != 0
			)
				return false;

			// Uses != 0, so any type other than the container one hides the attribute, including a
			// type that is unset or unknown.
			if (TypedCompare(propertyBag, "idTRN_Type", "idTRN_Type_CONTAINER") != 0)
				return false;

			return true;
		}

		/// <summary>
		/// Each entry pairs a stored identifier with its display label. The default set above is
		/// the first entry.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] 
		{
			new ValuesItem("idTRN_Attribute_REQUIRED", "Required"),
			new ValuesItem("idTRN_Attribute_REQUIRESNEW", "Requires New"),
			new ValuesItem("idTRN_Attribute_SUPPORTS", "Supports"),
			new ValuesItem("idTRN_Attribute_MANDATORY", "Mandatory"),
			new ValuesItem("idTRN_Attribute_NOTSUPPORTED", "Not Supported"),
			new ValuesItem("idTRN_Attribute_NEVER", "Never")
		};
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
		/// Lists the two bag properties IsVisible reads; Generator comes from the context and is
		/// not listed.
		/// </summary>
		private static string[] m_dependencies = new string[] { "idISBCEJB", "idTRN_Type" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
