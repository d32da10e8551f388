/*
 * Supplies the dimension choice for an attribute, stored as the string codes "0", "1" and "2" with
 * the display names Scalar, Vector and Matrix. IsValid rejects the vector and matrix codes when
 * AttCollection matches true. GetValues filters the fixed list through IsValid, so a collection is
 * offered only Scalar. Editing is locked by collection, dimension protection, read-only context or
 * standard variables. The property does not apply to ATT objects, BLOB or OBJECT data types, or
 * enumerated attributes.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	sealed class ATTAttNumDimResolver : ATTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IValidResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// Fixed table read by GetValues, GetValueFromName and GetNameFromValue; its values are
		/// strings, matching the string default "0".
		/// </summary>
		private static readonly ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("0", "Scalar"),
			new ValuesItem("1", "Vector"),
			new ValuesItem("2", "Matrix")
		};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "0";
			return true;
		}

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// A collection locks the dimension first, before the context and standard-variable
			// checks are reached.
			if (TypedCompare(propertyBag, "AttCollection", true) == 0)
				return true;

			if (CompareFromContext(propertyBag, "VarDimsProtected", "-1") == 0)
				return true;

			if (CompareFromContext(propertyBag, "AttEditReadonly", "-1") == 0)
				return true;

			if (TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
				return true;

			return false;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Scalar "0" is never rejected; only the two multi-dimensional codes are refused for
			// collections.
			if ((TypedCompare(propertyBag, value, "1") == 0) && (TypedCompare(propertyBag, "AttCollection", true) == 0))
				return false;
			
			if ((TypedCompare(propertyBag, value, "2") == 0) && (TypedCompare(propertyBag, "AttCollection", true) == 0))
				return false;

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if ((TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_ATT") != 0) && 
				(TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BLOB") != 0) &&
				(TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_OBJECT") != 0) &&
				(TypedCompare(propertyBag, "IsEnumerated", true) != 0))
				return true;

			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Example: with AttCollection true, "1" and "2" fail IsValid and only the Scalar item
			// is returned; otherwise all three items come back.
			return ResolverBase.Where(m_values, (v) => IsValid(propertyBag, v.Value));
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

		private static readonly string[] m_dependencies = new string[] { "Type", "IDEnumDefinedValues", "OBJ_TYPE", "OBJ_DATATYPE", "IsEnumerated", "AttCollection", "IsStandardVariable" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
