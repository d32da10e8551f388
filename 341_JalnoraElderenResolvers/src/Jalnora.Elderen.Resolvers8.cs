/*
 * Holds two related value-list resolvers. The first offers a container-or-object choice defaulting
 * to idTRN_Type_CONTAINER. The second offers six attribute choices defaulting to
 * idTRN_Attribute_REQUIRED, and is shown only while idTRN_Type holds idTRN_Type_CONTAINER. Both
 * hide their property when idISBCEJB compares equal to false, or when the Generator value in the
 * context is not "-1", "11" or "12".
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TRNidTRN_TypeResolver : TRNResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "idTRN_Type_CONTAINER";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The flag check comes first, so a false idISBCEJB hides the property without reading
			// Generator.
			if (this.TypedCompare(propertyBag, "idISBCEJB", false) == 0)
			{
				return false;
			}
			// Generator is compared as a string against each allowed value; only a match with one
			// of the three keeps the property visible.
			if (this.CompareFromContext(propertyBag, "Generator", "-1") != 0 && this.CompareFromContext(propertyBag, "Generator", "11") != 0 && this.CompareFromContext(propertyBag, "Generator", "12") != 0)
			{
				return false;
			}
			return true;
		}

		public IEnumerable<Jalnora.Common.Properties.ValuesItem> GetValues(Jalnora.Common.Properties.IPropertyBag propertyBag)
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

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		/// <summary>
		/// Stored values carry an idTRN_Type_ prefix; the second string of each pair is its label.
		/// </summary>
		private static Jalnora.Common.Properties.ValuesItem[] m_values = new Jalnora.Common.Properties.ValuesItem[] { new Jalnora.Common.Properties.ValuesItem("idTRN_Type_CONTAINER", "Container"), new Jalnora.Common.Properties.ValuesItem("idTRN_Type_BEAN", "Object") };
		/// <summary>
		/// Generator is read from the context, so only idISBCEJB is listed.
		/// </summary>
		private static string[] m_dependencies = new string[] { "idISBCEJB" };
	}

	/// <summary>
	/// Repeats the first resolver's checks and adds a third: the property is shown only when
	/// idTRN_Type equals idTRN_Type_CONTAINER.
	/// </summary>
	internal sealed class TRNidTRN_AttributeResolver : TRNResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "idTRN_Attribute_REQUIRED";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "idISBCEJB", false) == 0)
			{
				return false;
			}
			if (this.CompareFromContext(propertyBag, "Generator", "-1") != 0 && this.CompareFromContext(propertyBag, "Generator", "11") != 0 && this.CompareFromContext(propertyBag, "Generator", "12") != 0)
			{
				return false;
			}
			// Any idTRN_Type other than the container value, such as idTRN_Type_BEAN, hides the
			// attribute choices.
			if (this.TypedCompare(propertyBag, "idTRN_Type", "idTRN_Type_CONTAINER") != 0)
			{
				return false;
			}
			return true;
		}

		public IEnumerable<Jalnora.Common.Properties.ValuesItem> GetValues(Jalnora.Common.Properties.IPropertyBag propertyBag)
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

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		/// <summary>
		/// Six entries; the first, idTRN_Attribute_REQUIRED, is the default given above.
		/// </summary>
		private static Jalnora.Common.Properties.ValuesItem[] m_values = new Jalnora.Common.Properties.ValuesItem[] { new Jalnora.Common.Properties.ValuesItem("idTRN_Attribute_REQUIRED", "Required"), new Jalnora.Common.Properties.ValuesItem("idTRN_Attribute_REQUIRESNEW", "Requires New"), new Jalnora.Common.Properties.ValuesItem("idTRN_Attribute_SUPPORTS", "Supports"), new Jalnora.Common.Properties.ValuesItem("idTRN_Attribute_MANDATORY", "Mandatory"), new Jalnora.Common.Properties.ValuesItem("idTRN_Attribute_NOTSUPPORTED", "Not Supported"), new Jalnora.Common.Properties.ValuesItem("idTRN_Attribute_NEVER", "Never") };
		/// <summary>
		/// Lists idTRN_Type because the third visibility check reads it.
		/// </summary>
		private static string[] m_dependencies = new string[]
		{
			"idISBCEJB",
			"idTRN_Type"
		};
	}

}
