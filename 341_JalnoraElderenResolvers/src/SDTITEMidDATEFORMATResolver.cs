/*
 * Supplies a date-format property with three choices and a fixed default, shown only for DT_DATE
 * and DT_DATETIME items. IsReadOnly combines design mode, object type, domain, subtype and
 * standard-variable flags. GetValues always offers the whole static list, and names and values are
 * mapped through the base-class helpers.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using System;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class SDTITEMidDATEFORMATResolver : SDTITEMResourceResolverBase,
                                               IDefaultResolver,
                                               IResolver,
                                               IReadOnlyResolver,
                                               IVisibleResolver,
                                               IApplyResolver,
                                               IValuesResolver
    {
        /// <summary>
        /// Always yields idDATEFORMAT_SHORT and returns true.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            value = "idDATEFORMAT_SHORT";
            return true;

        }
        /// <summary>
        /// Uses the same design-mode and variable/SDT rules as the char-case resolver, plus two
        /// more: any item with HAS_DOMAIN true or IS_SUBTYPE true is read-only, not only variables
        /// and SDTs. Example: a non-variable attribute in design mode that has a domain is locked
        /// here.
        /// </summary>
        public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if ((TypedCompare(propertyBag, "IS_DESIGN", false) == 0 &&
				 (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_VAR") != 0) &&
				 (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") != 0)) ||
				(((TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_VAR") == 0) ||
				 (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") == 0)) &&
				 (TypedCompare(propertyBag, "HAS_DOMAIN", true) == 0)) ||
				(TypedCompare(propertyBag, "IsStandardVariable", true) == 0 ||
				 (TypedCompare(propertyBag, "HAS_DOMAIN", true) == 0) ||
				 (TypedCompare(propertyBag, "IS_SUBTYPE", true) == 0)))
			{
				return true;
			}
			return false;
		}


		/// <summary>
		/// DT_OBJECT and DT_BLOB are ruled out first. After that only DT_DATE and DT_DATETIME stay
		/// visible, so a DT_NUMERIC item is hidden by the last test.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			{
				if (TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_OBJECT") == 0)
				{
					return false;
				}
				if (TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BLOB") == 0)
				{
					return false;
				}
				if ((TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_DATE") != 0) &&
					(TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_DATETIME") != 0))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Applicable whenever IsEnumerated is not true.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsEnumerated", true) != 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// The second entry is the default supplied by GetDefaultValue.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
		{
			  new ValuesItem("idDATEFORMAT_NONE",   "None"),
			  new ValuesItem("idDATEFORMAT_SHORT",  "Year with two digits  (99/99/99)"),
			  new ValuesItem("idDATEFORMAT_LONG",   "Year with four digits (99/99/9999)"),


			};
		/// <summary>
		/// Not filtered: every entry is offered whatever the bag holds.
		/// </summary>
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
		/// A shared static array returned unchanged by GetDependencies.
		/// </summary>
		static string[] m_dependencies = new string[]{"OBJ_DATATYPE",
													  "Type",
													  "DomainKey",
													  "VarBasedOn",
													  "IDEnumDefinedValues",
                                                      "IS_DESIGN",
													  "OBJ_TYPE",
													  "HAS_DOMAIN",
													  "IsStandardVariable",
													  "IS_SUBTYPE", 
													  "IsEnumerated"
													 };

		public string[] GetDependencies()
		{

			return m_dependencies;

		}

	}
}
