/*
 * Gives the step of automatic numbering the same lock and visibility rules as the start value.
 * There is no default and no applicability check.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Types;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMAUTONUMBER_STEPResolver : SDTITEMResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// The step is locked when IS_DESIGN is false, or when the item is a subtype.
			if (TypedCompare(propertyBag, "IS_DESIGN", false) == 0)
				return true;

			if (TypedCompare(propertyBag, "IS_SUBTYPE", true) == 0)
				return true;

			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{			
			// The step is shown only for auto-numbered items of other object types. AUTONUMBER
			// false alone hides it.
			if (TypedCompare(propertyBag, "AUTONUMBER", false) == 0 || TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_VAR") == 0 || TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") == 0)		    
				return false;

			return true;
		}
        
		private static string[] m_dependencies  = {"AUTONUMBER",
													"OBJ_TYPE",
													"IS_DESIGN",
													"IS_SUBTYPE"};
        
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}	
}
