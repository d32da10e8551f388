/*
 * Resolvers that each decide how one property in a property bag behaves: its default value,
 * whether it is shown, read-only, valid or applicable, and which values it may take. Answers read
 * either other properties through TypedCompare and Compare, or context values through the
 * FromContext variants, and a result of 0 is treated as a match. GetDependencies hands back a
 * static array of property names, shared by every instance of that class, or null when the class
 * declares none. In the resolvers that offer a value list, GetValues runs each table entry through
 * the same class's IsValid, so the offered list always agrees with validation.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Drawing;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	// Return false (is not visible)
	internal sealed class RPT_ATTRPT_INTERNAL_NAMEResolver : RPT_ATTResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			// Null, not an empty array, is what the resolvers here return when no names are
			// declared.
			return null;
		}

		#endregion
	}

	// Return false (is not visible)
	internal sealed class RPT_ATTRPT_IDResolver : RPT_ATTResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is a boxed int, so any comparison against this property's default sees 1
			// as a number, not a string.
			value = 1;
			return true;
		}

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Defaults to true but is hidden in every case, so the editor never exposes it.
	/// </summary>
	internal sealed class RPT_ATTRPT_VISIBLEResolver : RPT_ATTResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	// Cuando el atributo es escalar y no es string o numerico no se habilita
	internal sealed class RPT_ATTControlNameResolver : RPT_ATTResourceResolverBase, IReadOnlyResolver, IApplyResolver
	{
		/// <summary>
		/// Shared static array returned by reference; it names exactly the two properties that
		/// IsReadOnly reads.
		/// </summary>
		static string[] m_dependencies = { "AttNumDim", "BaseAttType" };

		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Read-only only for a scalar whose BaseAttType is none of 254, 252 or 251. AttNumDim
			// is compared as the string "0" while BaseAttType is compared as an int. Example:
			// AttNumDim "0" and BaseAttType 254 fails the second test, so the name stays editable;
			// AttNumDim "1" fails the first test and stays editable whatever the type.
			if (TypedCompare(propertyBag, "AttNumDim", "0") == 0 &&
				TypedCompare(propertyBag, "BaseAttType", 254) != 0 &&
				TypedCompare(propertyBag, "BaseAttType", 252) != 0 &&
				TypedCompare(propertyBag, "BaseAttType", 251) != 0)
				return true;
			return false;
		}
		#endregion


		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// UserMode is taken from the context, not the bag, so this answer does not change when
			// the property bag changes.
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
				return true;
			return false;
		}

		#endregion
		public string[] GetDependencies()
		{
			return m_dependencies;
		}


	}

	internal sealed class RPT_ATTAttIDResolver : RPT_ATTResourceResolverBase, IApplyResolver
	{
		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// The test is inverted compared with the other resolvers: any UserMode except 0, for
			// example 1 or 2, makes this resolver apply.
			if (TypedCompareFromContext(propertyBag, "UserMode", 0) != 0)
				return true;
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion

	}
	// Return false (is not visible)
	internal sealed class RPT_ATTAttTypeResolver : RPT_ATTResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	// Return false (is not visible)
	internal sealed class RPT_ATTBaseAttTypeResolver : RPT_ATTResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	// Return false (is not visible)
	internal sealed class RPT_ATTPROP_EXT_BASE_ATT_COLLECTIONResolver : RPT_ATTResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	// Return false (is not visible)
	internal sealed class RPT_ATTAttNameResolver : RPT_ATTResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	// Return false (is not visible)
	internal sealed class RPT_ATTFieldSpecNameResolver : RPT_ATTResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	// Return false (is not visible)
	internal sealed class RPT_ATTAttDateFormatResolver : RPT_ATTResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	// Return false (is not visible)
	internal sealed class RPT_ATTGxObjClassResolver : RPT_ATTResourceResolverBase, IDefaultResolver, IVisibleResolver
	{


		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the int -1.
			value = -1;
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	// Return false (is not visible)
	internal sealed class RPT_ATTisVariableResolver : RPT_ATTResourceResolverBase, IDefaultResolver, IVisibleResolver
	{


		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the bool false.
			value = false;
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}

	// Return false (is not visible)
	internal sealed class RPT_ATTisAttributeResolver : RPT_ATTResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	// Return false (is not visible)
	internal sealed class RPT_ATTColCountResolver : RPT_ATTResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	/// <summary>
	/// Gathers default, validation, visibility, applicability and a fixed value list for the
	/// control type; GetValues depends on IsValid to drop entries.
	/// </summary>
	internal sealed class RPT_ATTControlTypeResolver : RPT_ATTResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// Int codes paired with display names. The codes skip 5 and jump from 7 to 20, so lookups
		/// go through the table by value, never by position.
		/// </summary>
		static ValuesItem[] m_values =
		{
			new ValuesItem(0, "Combo Box"),
			new ValuesItem(1, "Radio Button"),
			new ValuesItem(2, "Edit"),
			new ValuesItem(3, "Check Box"),
			new ValuesItem(4, "Dynamic Combo Box"),
			new ValuesItem(6, "List Box"),
			new ValuesItem(7, "Dynamic List Box"),
			new ValuesItem(20, "Image"),
		};

		/// <summary>
		/// Shared static array; only IsEnumerated and isVariable are read by this class's own
		/// methods.
		/// </summary>
		static string[] m_dependencies = { "AttID", "IsEnumerated", "IDEnumDefinedValues", "isVariable" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Both branches give 2 as the default; only the returned flag differs. It is true when
			// isVariable equals true and false otherwise.
			if (TypedCompare(propertyBag, "isVariable", true) == 0)
			{
				value = 2;
				return true;
			}
			else
			{
				value = 2;
				return false;
			}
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
			// Code 2 is the only one rejected, and only while IsEnumerated is true. Example: with
			// IsEnumerated true, GetValues yields seven of the eight entries, leaving out "Edit".
			if ((TypedCompare(propertyBag, value, 2) == 0) && (TypedCompare(propertyBag, "IsEnumerated", true) == 0))
				return false;
			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
				return true;
			return false;
		}

		#endregion

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Filters the shared table per call with the current bag, so the list changes with
			// IsEnumerated.
			return ResolverBase.Where(m_values, (v) => { return IsValid(propertyBag, v.Value); });
		}

		public object GetValueFromName(string name)
		{
			// Name and value lookups use the full table without the IsValid filter, so a name that
			// GetValues hid still converts.
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}
		/// <summary>
		/// Only one code can be chosen at a time.
		/// </summary>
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

	// Return false (is not visible)
	internal sealed class RPT_ATTIsEnumeratedResolver : RPT_ATTResourceResolverBase, IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
	// Is visible only for domains
	internal sealed class RPT_ATTIDEnumDefinedValuesResolver : RPT_ATTResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		/// <summary>
		/// Shared static array naming the one declared dependency.
		/// </summary>
		static string[] m_dependencies = { "AttID" };


		#region IReadOnlyResolver Members

		// return true if Has domain
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Uses the generic Boolean overload, so the context value HAS_DOMAIN is compared as a
			// bool against true.
			if (TypedCompareFromContext<Boolean>(propertyBag, "HAS_DOMAIN", true) == 0)
				return true;
			return false;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Shown only when the context OBJ_TYPE equals that exact string; any other object type
			// hides it.
			if (TypedCompareFromContext(propertyBag, "OBJ_TYPE", "id_OTYPE_DOM") != 0)
				return false;
			return true;
		}

		#endregion

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	// Retorna la row Index por defecto 1
	internal sealed class RPT_ATTRowIndexResolver : RPT_ATTResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IApplyResolver
	{
		/// <summary>
		/// Shared static array; AttNumDim is the only property every method here reads.
		/// </summary>
		static string[] m_dependencies = { "AttNumDim" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the string "1", not an int.
			value = "1";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hidden for scalars; any AttNumDim other than "0", such as "1" or "2", shows it.
			if (TypedCompare(propertyBag, "AttNumDim", "0") == 0)
				return false;
			return true;
		}

		#endregion

		#region IValidResolver Members
		// Es Invalido si es vacio y es vector
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Es nulo y es vector
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "AttNumDim", "0") != 0)
				return false;
			// Es nulo y es matriz
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "AttNumDim", "0") != 0)
				return false;
			// Reached when the value is not null or the attribute is scalar. Example: null with
			// AttNumDim "1" returns false earlier; null with AttNumDim "0" returns true here.
			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
				return true;
			return false;
		}

		#endregion

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	// Retorna la col Index por defecto 1
	internal sealed class RPT_ATTColIndexResolver : RPT_ATTResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IApplyResolver
	{
		/// <summary>
		/// Shared static array naming AttNumDim.
		/// </summary>
		static string[] m_dependencies = { "AttNumDim" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Like the row index, the default is the string "1".
			value = "1";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Shown only when AttNumDim equals "2". A vector ("1") shows the row index but not
			// this one.
			if (TypedCompare(propertyBag, "AttNumDim", "2") != 0)
				return false;
			return true;
		}

		#endregion

		#region IValidResolver Members
		// Es Invalido si es vacio y es matriz
		public bool IsValid(IPropertyBag propertyBag, object value)
		{

			// Es nulo y es matriz
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "AttNumDim", "2") == 0)
				return false;
			// Es nulo y es matriz
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "AttNumDim", "2") == 0)
				return false;
			// Reached when the value is not null or AttNumDim is anything other than "2", so empty
			// values pass for scalars and vectors.
			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
				return true;
			return false;
		}

		#endregion
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class RPT_ATTFieldSpecifierResolver : RPT_ATTResourceResolverBase, IValidResolver, IVisibleResolver, IApplyResolver
	{
		/// <summary>
		/// Shared static array listing the three names; only BaseAttType and
		/// PROP_EXT_BASE_ATT_COLLECTION are read by this class.
		/// </summary>
		static string[] m_dependencies = { "AttID", "BaseAttType", "PROP_EXT_BASE_ATT_COLLECTION" };
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hidden only when the context UserMode is 0; every other mode shows it.
			if (TypedCompareFromContext(propertyBag, "UserMode", 0) == 0)
				return false;
			return true;
		}

		#endregion

		#region IValidResolver Members
		// Es Invalido si es vacio
		public bool IsValid(IPropertyBag propertyBag, object value)
		{


			// Es nulo 
			if (Compare(propertyBag, value, null) == 0)
				return false;
			// Es nulo 
			if (Compare(propertyBag, value, null) == 0)
				return false;
			// Any value that does not compare equal to null is accepted here.
			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Applies for BaseAttType 254, 252, 251 or 256, or when the collection flag is true.
			// The first three match the exclusions in the control name rule, which does not list
			// 256.
			if (TypedCompare(propertyBag, "BaseAttType", 254) == 0 ||
				TypedCompare(propertyBag, "BaseAttType", 252) == 0 ||
				TypedCompare(propertyBag, "BaseAttType", 251) == 0 ||
				TypedCompare(propertyBag, "BaseAttType", 256) == 0 ||
				TypedCompare(propertyBag, "PROP_EXT_BASE_ATT_COLLECTION", true) == 0)
				return true;
			return false;
		}
		#endregion
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	// Es ReadOnly si es Coleccion
	internal sealed class RPT_ATTAttNumDimResolver : RPT_ATTResourceResolverBase, IReadOnlyResolver, IValidResolver, IVisibleResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// Codes are strings, matching the string comparisons of AttNumDim used by the other
		/// resolvers.
		/// </summary>
		static ValuesItem[] m_values =
		{
			new ValuesItem("0", "Scalar"),
			new ValuesItem("1", "Vector"),
			new ValuesItem("2", "Matrix"),
		};

		/// <summary>
		/// Shared static array; of these names only AttCollection and IsStandardVariable are read
		/// by the methods here.
		/// </summary>
		static string[] m_dependencies = { "Type", "IDEnumDefinedValues", "IsEnumerated", "AttCollection", "IsStandardVariable" };

		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Four independent checks, and the first that matches makes the property read-only.
			// The two context flags are compared as the string "-1".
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

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region IValidResolver Members

		// Invalid when is vector or matrix and is collection
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// For a collection only "0" survives, so GetValues then offers just "Scalar".
			if (TypedCompare(propertyBag, value, "1") == 0 && TypedCompare(propertyBag, "AttCollection", true) == 0)
				return false;

			if (TypedCompare(propertyBag, value, "2") == 0 && TypedCompare(propertyBag, "AttCollection", true) == 0)
				return false;
			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Applies only when all four tests differ: OBJ_TYPE is not that value, OBJ_DATATYPE is
			// neither of the two, and IsEnumerated is not true. Example: OBJ_DATATYPE "DT_BLOB"
			// returns false.
			if (TypedCompareFromContext(propertyBag, "OBJ_TYPE", "id_OTYPE_ATT") != 0 &&
					TypedCompareFromContext(propertyBag, "OBJ_DATATYPE", "DT_BLOB") != 0 &&
					TypedCompareFromContext(propertyBag, "OBJ_DATATYPE", "DT_OBJECT") != 0 &&
					TypedCompare(propertyBag, "IsEnumerated", true) != 0)
				return true;
			return false;
		}

		#endregion

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Filters the three entries with IsValid, so the offered dimensions follow
			// AttCollection.
			return ResolverBase.Where(m_values, (v) => { return IsValid(propertyBag, v.Value); });
		}

		public object GetValueFromName(string name)
		{
			// The lookup uses the full table, so "Vector" still converts to "1" for a collection.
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
		#endregion
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	// Es ReadOnly si en StandardVariable
	internal sealed class RPT_ATTAttCollectionResolver : RPT_ATTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IValidResolver, IVisibleResolver
	{
		/// <summary>
		/// Shared static array; only IsStandardVariable is read by this class's methods.
		/// </summary>
		static string[] m_dependencies = { "DomainKey", "IsStandardVariable" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the bool false, so a new property is not a collection.
			value = false;
			return true;
		}

		#endregion

		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// The context flag is checked before the bag, and either match alone makes the
			// property read-only.
			if (CompareFromContext(propertyBag, "AttEditReadonly", "-1") == 0)
				return true;

			if (TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
				return true;


			return false;
		}

		#endregion

		#region IVisibleResolver Members

		// Visible solo en SDT
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Es attributo o no es SDT
			if (TypedCompareFromContext(propertyBag, "OBJ_TYPE", "id_OTYPE_ATT") == 0 ||
				TypedCompareFromContext(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") != 0)
				return false;
			// Reached only when OBJ_TYPE equals the SDT value, which also means it is not the ATT
			// value.
			return true;
		}

		#endregion

		#region IValidResolver Members

		// Is Invalid if Att and boolean
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Only true is rejected, and only when the context OBJ_TYPE is the ATT value; false is
			// always valid.
			if(TypedCompare(propertyBag, value, true) == 0 &&
				TypedCompareFromContext(propertyBag, "OBJ_TYPE", "id_OTYPE_ATT") == 0)
					return false;

			return true;
		}

		#endregion

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class RPT_ATTRPT_TEXTResolver : RPT_ATTResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the string "Text".
			value = "Text";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}

	internal sealed class RPT_ATTRPT_XResolver : RPT_ATTResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the int 0.
			value = 0;
			return true;
		}

		#endregion

		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class RPT_ATTRPT_YResolver : RPT_ATTResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the int 0, the same as the X default.
			value = 0;
			return true;
		}

		#endregion

		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class RPT_ATTRPT_WIDTHResolver : RPT_ATTResourceResolverBase, IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// In text mode the default is 10 and the flag is true; otherwise the value is set to
			// 100 and the flag is false.
			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0)
			{
				value = 10;
				return true;
			}
			else
			{
				value = 100;
				return false;
			}
		}

		#endregion

		static string[] m_dependencies = { "RPT_TEXT_MODE" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	/// <summary>
	/// Declares no resolver interfaces beyond its base and returns no dependencies.
	/// </summary>
	internal sealed class RPT_ATTRPT_HEIGHTResolver : RPT_ATTResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class RPT_ATTRPT_FORECOLORResolver : RPT_ATTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		/// <summary>
		/// Shared static array naming RPT_TEXT_MODE, the only property read here.
		/// </summary>
		static string[] m_dependencies = { "RPT_TEXT_MODE" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// ColorConverter parses the name with the invariant culture and returns a boxed Color.
			// A new converter is made on each call.
			value = new ColorConverter().ConvertFromInvariantString("Black");
			return true;
		}

		#endregion

		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// In text mode the property is read-only and also hidden by IsVisible, so both answers
			// switch together.
			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0)
				return true;
			return false;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0)
				return false;
			return true;
		}

		#endregion

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class RPT_ATTRPT_BACKCOLORResolver : RPT_ATTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		static string[] m_dependencies = { "RPT_TEXT_MODE" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Parses "Transparent" the same way into a boxed Color.
			value = new ColorConverter().ConvertFromInvariantString("Transparent");
			return true;
		}

		#endregion

		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0)
				return true;
			return false;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0)
				return false;
			return true;
		}

		#endregion

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class RPT_ATTRPT_BORDERSResolver : RPT_ATTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		static string[] m_dependencies = { "RPT_TEXT_MODE" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the string "None", not a parsed value.
			value = "None";
			return true;
		}

		#endregion

		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0)
				return true;
			return false;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0)
				return false;
			return true;
		}

		#endregion

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class RPT_ATTRPT_BORDERWIDTHResolver : RPT_ATTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		static string[] m_dependencies = { "RPT_TEXT_MODE" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the int 1.
			value = 1;
			return true;
		}

		#endregion

		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0)
				return true;
			return false;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0)
				return false;
			return true;
		}

		#endregion

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class RPT_ATTRPT_BORDERCOLORResolver : RPT_ATTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		static string[] m_dependencies = { "RPT_TEXT_MODE" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Like the fore color, the default is parsed from "Black".
			value = new ColorConverter().ConvertFromInvariantString("Black");
			return true;
		}

		#endregion

		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0)
				return true;
			return false;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0)
				return false;
			return true;
		}

		#endregion

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class RPT_ATTRPT_ALIGNMENTResolver : RPT_ATTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver
	{
		/// <summary>
		/// Shared static array; AttType is read only by IsVisible, and RPT_TEXT_MODE by both
		/// checks.
		/// </summary>
		static string[] m_dependencies = { "AttType", "RPT_TEXT_MODE" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "TopLeft";
			return true;
		}

		#endregion

		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0)
				return true;
			return false;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// AttType 45 hides the property even outside text mode, while IsReadOnly ignores
			// AttType, so such a property can be hidden yet editable.
			if (TypedCompare(propertyBag, "AttType", 45) == 0)
				return false;

			if (TypedCompare(propertyBag, "RPT_TEXT_MODE", true) == 0)
				return false;
			return true;
		}

		#endregion

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
