/*
 * Governs the automatic numbering flag of an item. It is editable only in design mode and not on
 * subtypes, shown only for DT_NUMERIC items, and a value of true is rejected for non-numeric
 * items. It applies only to numeric items whose OBJ_TYPE is neither id_OTYPE_VAR nor id_OTYPE_SDT
 * and that are neither enumerated nor formulas.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Types;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMAUTONUMBERResolver : SDTITEMResourceResolverBase, IReadOnlyResolver, IValidResolver, IVisibleResolver, IApplyResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// The checks run in order, and either condition alone locks the flag.
			if (TypedCompare(propertyBag, "IS_DESIGN", false) == 0)
				return true;

			if (TypedCompare(propertyBag, "IS_SUBTYPE", true) == 0)
				return true;

			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_NUMERIC") !=0)
				return false;

			return true;
		}
		
		public bool IsValid(IPropertyBag propertyBag, Object value)
		{
			// The first comparison tests the proposed value itself, not a property in the bag.
			// True fails on a non-numeric item, while false passes for every data type.
			if (TypedCompare(propertyBag, value, true) == 0 && TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_NUMERIC") !=0)
				return false;

			return true;
		}
		
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// All five conditions must hold. For example, a DT_NUMERIC item with IsEnumerated true
			// is not applicable, whatever its OBJ_TYPE.
			if (TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_NUMERIC") == 0 && TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_VAR") !=0 && TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") !=0 && TypedCompare(propertyBag, "IsEnumerated", true) != 0 && TypedCompare(propertyBag, "idATTISFORMULA", true) != 0)
				return true;

			return false;
		}	
					
		private static string[] m_dependencies  = {"Type",
													"OBJ_DATATYPE",
													"OBJ_TYPE",
													"IsEnumerated",
													"idATTISFORMULA",
													"IS_DESIGN",
													"IS_SUBTYPE"};
        
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}	
}
