/*
 * Offers the dimension count as a choice of "0" Scalar, "1" Vector or "2" Matrix, with "0" as the
 * default. A collection is held to Scalar: IsValid rejects "1" and "2" when AttCollection is true,
 * and GetValues filters the list through IsValid. The choice is locked for collections, protected
 * dimensions, read-only editing or standard variables. It applies only to items that are not
 * id_OTYPE_ATT, not DT_BLOB or DT_OBJECT, and not enumerated.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Types;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMAttNumDimResolver : SDTITEMResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IValidResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// Value and name pairs behind GetValues, GetValueFromName and GetNameFromValue. Values are
		/// strings, so other rules compare AttNumDim with "0", "1" and "2".
		/// </summary>
		private static ValuesItem[] m_values = {   	
												new ValuesItem("0", "Scalar"),
												new ValuesItem("1", "Vector"),
                                                new ValuesItem("2", "Matrix")};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the string "0" (Scalar), which IsValid accepts even for collections.
			value = "0";
			return true;
		}

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// A collection is locked first, so it stays at the Scalar value it is restricted to.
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
		
		public bool IsValid(IPropertyBag propertyBag, Object value)
		{
			// The two blocks apply the same rule. Any value other than "1" or "2", "0" included,
			// passes.
			if (TypedCompare(propertyBag, value, "1") == 0)
			{
				if (TypedCompare(propertyBag, "AttCollection", true) == 0)
					return false;
			}
			if (TypedCompare(propertyBag, value, "2") == 0)
			{
				if (TypedCompare(propertyBag, "AttCollection", true) == 0)
					return false;
			}

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// All four conditions must hold. For example, a DT_BLOB item of any object type has no
			// dimension choice.
			if (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_ATT") !=0 && TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BLOB") != 0 && TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_OBJECT") != 0 && TypedCompare(propertyBag, "IsEnumerated", true) != 0)
				return true;
			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Each entry is checked against the current bag. With AttCollection true only ("0",
			// "Scalar") is left; with it false, all three remain.
			return Where(m_values, (v) => IsValid(propertyBag, v.Value));
		}

		public object GetValueFromName(string name)
		{
			// Name-to-value lookup over the same table; for example, "Matrix" maps to "2".
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		/// <summary>
		/// Returns false, so only one value at a time is offered.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		private static string[] m_dependencies = {"Type",
													"IDEnumDefinedValues",
													"OBJ_TYPE",
													"OBJ_DATATYPE",
													"IsEnumerated",
													"AttCollection",
                                                    "IsStandardVariable"};
        
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
