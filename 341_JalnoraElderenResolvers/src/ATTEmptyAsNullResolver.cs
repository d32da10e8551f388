/*
 * Describes a single-choice property with four string codes whose visibility depends on a context
 * value and whose applicability depends on the object's type and formula flag. GetValues returns
 * the static table directly, and the base helpers GetValue and GetName search it to convert
 * between codes and names.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTEmptyAsNullResolver : ATTResourceResolverBase, IVisibleResolver, IResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// Codes are strings, not numbers, so callers must pass strings such as "Blank" to the name
		/// and value lookups.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]{new ValuesItem("No", "No Nulls"),
														new ValuesItem("Yes", "Empty as Null"),
														new ValuesItem("Blank", "Blank as Null"),
														new ValuesItem("Compatibility", "Compatible")};

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// A context value of "0" for UserMode hides the property; any other comparison result
			// shows it.
			if (this.CompareFromContext(propertyBag, "UserMode", "0") == 0)
				return false;


			return true;
		}

		/// <summary>
		/// All three conditions must hold: for example id_OTYPE_ATT with idATTISFORMULA not equal
		/// to true is applicable, while any variable or SDT item is not.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_VAR") != 0 && 
				this.TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") != 0 && 
				this.TypedCompare(propertyBag, "idATTISFORMULA", true) != 0)
				return true;

			return false;
		}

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
		static string[] m_dependencies = new string[] { "Type", "HAS_DOMAIN", "OBJ_TYPE", "idATTISFORMULA" }; 
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
