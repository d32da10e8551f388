/*
 * Offers the transaction type as "idTRN_Type_CONTAINER" (shown as Container) or "idTRN_Type_BEAN"
 * (shown as Object), defaulting to container. It is visible only when idISBCEJB is something other
 * than false and the context Generator is "-1", "11" or "12". The transaction attribute resolver
 * is shown only while this type is container, so the default keeps that attribute visible.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PRCidTRN_TypeResolver : PRCResourceResolverBase,
	IVisibleResolver, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "idTRN_Type_CONTAINER";
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idISBCEJB", false) == 0)
				return false;

			// All three comparisons must be nonzero to hide the type; a Generator of "-1" keeps it
			// shown.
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
		/// The stored identifier comes before the label; "idTRN_Type_BEAN" is displayed as Object.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] 
		{
			new ValuesItem("idTRN_Type_CONTAINER", "Container"),
			new ValuesItem("idTRN_Type_BEAN", "Object")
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

		private static string[] m_dependencies = new string[] { "idISBCEJB" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
