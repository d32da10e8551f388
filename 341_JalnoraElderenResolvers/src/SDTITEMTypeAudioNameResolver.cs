/*
 * Exposes an audio item's name as a read-only property. It is shown only when the context UserMode
 * is UserMode.Developer, and it applies only to single DT_AUDIO items, that is, where
 * AttCollection is false.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Types;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMTypeAudioNameResolver : SDTITEMResourceResolverBase, IReadOnlyResolver, IVisibleResolver, IApplyResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Read-only for every item and mode.
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// TypedCompareFromContext reads UserMode from the context, not from the item, so any
			// mode other than Developer hides it.
			if (TypedCompareFromContext(propertyBag, "UserMode", UserMode.Developer) != 0)
				return false;
			
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Both conditions must hold. A DT_AUDIO collection (AttCollection true) has no name.
			if (TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_AUDIO") == 0 &&
				TypedCompare(propertyBag, "AttCollection", false) == 0)
                return true;

			return false;
		}
        
		private static string[] m_dependencies = {"Type",
												"OBJ_DATATYPE",
												"AttCollection"};
        
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}	
}
