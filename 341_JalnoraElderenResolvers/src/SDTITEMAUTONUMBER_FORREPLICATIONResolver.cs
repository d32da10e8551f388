/*
 * Handles the replication flag for auto-numbered items. Its default is true, it is locked outside
 * design mode or on subtypes, and it is shown only while AUTONUMBER is not false and OBJ_TYPE is
 * neither id_OTYPE_VAR nor id_OTYPE_SDT. Enumerated items do not have it.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Types;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Helpers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMAUTONUMBER_FORREPLICATIONResolver : SDTITEMResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is true for every bag.
			value = true;
			return true;
		}
	
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
            // Outside design mode the flag is locked before IS_SUBTYPE is even read.
            if (TypedCompare(propertyBag, "IS_DESIGN", false) == 0)
				return true;

			if (TypedCompare(propertyBag, "IS_SUBTYPE", true) == 0)
				return true;

			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{			
			// Any one of the three conditions hides the flag. For example, AUTONUMBER true with
			// OBJ_TYPE id_OTYPE_SDT stays hidden.
			if (TypedCompare(propertyBag, "AUTONUMBER", false) == 0 || TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_VAR") == 0 || TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") == 0)		    
				return false;

			return true;
		}
			
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IsEnumerated", true) != 0)
				return true;

			return false;
		}	
			
		/// <summary>
		/// Property names returned by GetDependencies as one shared static array.
		/// </summary>
		private static string[] m_dependencies = {"IDEnumDefinedValues",
													"AUTONUMBER",
													"OBJ_TYPE",
													"IS_DESIGN",
													"IS_SUBTYPE",
													"IsEnumerated"};
        
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}	
}
