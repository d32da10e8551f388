/*
 * Resolver for an attribute's dimension count, offered as a choice among "0", "1" and "2".
 * Read-only state, validity and applicability come from the property bag and its context.
 * GetValues runs each fixed choice through IsValid, so the offered list follows the same rules as
 * validation. The property itself is never visible.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTAttNumDimResolver : HTMLATTResourceResolverBase, IReadOnlyResolver, IValidResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// Fixed choices in value order; GetValueFromName and GetNameFromValue map through this
		/// table.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("0", @"Scalar"),
			new ValuesItem("1", @"Vector"),
			new ValuesItem("2", @"Matrix"),
		};

		private static string[] m_dependencies = new string[] { "Type", "IDEnumDefinedValues", "IsEnumerated", "AttCollection", "IsStandardVariable" };

		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Any one of these four checks is enough to make the property read-only.
			if (base.TypedCompare(propertyBag, "AttCollection", true) == 0)
			{
				return true;
			}
			if (base.CompareFromContext(propertyBag, "VarDimsProtected", "-1") == 0)
			{
				return true;
			}
			if (base.CompareFromContext(propertyBag, "AttEditReadonly", "-1") == 0)
			{
				return true;
			}
			if (base.TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
			{
				return true;
			}
			return false;
		}

		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion
		#region IValidResolver Members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Collections may only be scalar: "1" and "2" fail when AttCollection is true, and
			// every value passes otherwise.
			if (base.TypedCompare(propertyBag, value, "1") == 0 && base.TypedCompare(propertyBag, "AttCollection", true) == 0)
			{
				return false;
			}
			if (base.TypedCompare(propertyBag, value, "2") == 0 && base.TypedCompare(propertyBag, "AttCollection", true) == 0)
			{
				return false;
			}
			return true;
		}

		#endregion
		#region IApplyResolver Member

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// All four must hold: the object type is not id_OTYPE_ATT, the data type is neither
			// DT_BLOB nor DT_OBJECT, and IsEnumerated is not true.
			if (base.TypedCompareFromContext(propertyBag, "OBJ_TYPE", "id_OTYPE_ATT") != 0 && base.TypedCompareFromContext(propertyBag, "OBJ_DATATYPE", "DT_BLOB") != 0 && base.TypedCompareFromContext(propertyBag, "OBJ_DATATYPE", "DT_OBJECT") != 0 && base.TypedCompare(propertyBag, "IsEnumerated", true) != 0)
			{
				return true;
			}
			return false;
		}

		#endregion
		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Example: with AttCollection true, only the "0" item survives; with it false, all
			// three are returned.
			return Where(m_values, delegate(ValuesItem v) { return IsValid(propertyBag, v.Value); });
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

		#endregion
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
