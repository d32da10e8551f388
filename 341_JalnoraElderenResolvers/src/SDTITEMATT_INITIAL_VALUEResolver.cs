/*
 * Decides how an item's initial value is shown and edited. It is locked unless IS_DESIGN is set,
 * hidden for GUID items whose GUID is generated automatically, and not applicable to formula
 * items. Every check goes through TypedCompare from the base class, and a zero result counts as a
 * match.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Types;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMATT_INITIAL_VALUEResolver : SDTITEMResourceResolverBase, IReadOnlyResolver, IVisibleResolver, IApplyResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// The value can be edited only in design mode; when IS_DESIGN compares equal to false,
			// it is locked.
			if (TypedCompare(propertyBag, "IS_DESIGN", false) == 0)
				return true;
			
            return false;
		}
		
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Both conditions must hold to hide the value. A DT_GUID item with AUTOGENERATE_GUID
			// false still shows it, so a fixed GUID can be entered.
			if (TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_GUID") == 0 && TypedCompare(propertyBag, "AUTOGENERATE_GUID",  true) == 0)
				return false;
		    
			return true;
		}
		
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idATTISFORMULA", true) != 0)
				return true;
			return false;
		}
		
		/// <summary>
		/// Names of the properties these rules depend on. The one static array is returned as is,
		/// so callers must not change it.
		/// </summary>
		private static string[] m_dependencies = {"Type",
													"OBJ_DATATYPE",
													"AUTOGENERATE_GUID",
													"idATTISFORMULA",
													"IS_DESIGN"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
