/*
 * Resolves a hidden choice among three string-valued options that the table labels Scalar, Vector
 * and Matrix. The property can still be applicable, read-only and filtered. IsValid holds the one
 * rule, which forbids "1" and "2" when AttCollection in context is true. GetValues reuses IsValid,
 * so the offered list matches what validation accepts. Name and value conversion goes through the
 * base helpers over the same static table.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Elderen.Common;
using System.Collections;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMATTAttNumDimResolver : FORMATTResourceResolverBase, IReadOnlyResolver, IValidResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// Values are the strings "0", "1" and "2", not integers. FORMATTColIndexResolver and
		/// FORMATTRowIndexResolver compare AttNumDim against these same string literals.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{
                new ValuesItem("0", "Scalar"),
                new ValuesItem("1", "Vector"),
                new ValuesItem("2", "Matrix")
            };

		/// <summary>
		/// IsStandardVariable is read from the bag by IsReadOnly; Type and IDEnumDefinedValues are
		/// listed as dependencies but are not read in this class.
		/// </summary>
		private static string[] m_dependencies = new string[] { "Type", "IDEnumDefinedValues", "IsStandardVariable" };

		/// <summary>
		/// Any one of four conditions locks the property: AttCollection true in context,
		/// VarDimsProtected or AttEditReadonly equal to "-1" in context, or IsStandardVariable true
		/// in the bag. The checks run in order and the first match returns.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (this.TypedCompareFromContext(propertyBag, "AttCollection", true) == 0)
			{
				return true;
			}
			if (this.CompareFromContext(propertyBag, "VarDimsProtected", "-1") == 0)
			{
				return true;
			}
			if (this.CompareFromContext(propertyBag, "AttEditReadonly", "-1") == 0)
			{
				return true;
			}
			if (this.TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
			{
				return true;
			}
			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		/// <summary>
		/// Example: with AttCollection true, "1" and "2" are rejected and "0" passes; when
		/// AttCollection is not true, all three pass.
		/// </summary>
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (this.TypedCompare(propertyBag, value, "1") == 0 && this.TypedCompareFromContext(propertyBag, "AttCollection", true) == 0)
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, value, "2") == 0 && this.TypedCompareFromContext(propertyBag, "AttCollection", true) == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Applicable only when all four context tests fail to match: OBJ_TYPE is not id_OTYPE_ATT,
		/// OBJ_DATATYPE is neither DT_BLOB nor DT_OBJECT, and IsEnumerated is not true.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (this.TypedCompareFromContext(propertyBag, "OBJ_TYPE", "id_OTYPE_ATT") != 0)
			{
				if (this.TypedCompareFromContext(propertyBag, "OBJ_DATATYPE", "DT_BLOB") != 0)
				{
					if (this.TypedCompareFromContext(propertyBag, "OBJ_DATATYPE", "DT_OBJECT") != 0)
					{
						if (this.TypedCompareFromContext(propertyBag, "IsEnumerated", true) != 0)
						{
							return true;
						}
					}
				}
			}
			return false;
		}

        /// <summary>
        /// Filters m_values through IsValid for this bag, so with AttCollection true in context
        /// only the "0" entry is returned.
        /// </summary>
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
        	return Where(m_values, delegate(ValuesItem v)
                                   {
                                   	 return IsValid(propertyBag, v.Value);
                                   });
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
	}
}
