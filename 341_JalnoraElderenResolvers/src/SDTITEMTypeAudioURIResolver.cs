/*
 * Holds the URI of a single DT_AUDIO item. It defaults to an empty string, is visible only in
 * Developer UserMode and, unlike the name and type, has no read-only rule.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Types;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMTypeAudioURIResolver : SDTITEMResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the empty string, not null.
			value = "";
			return true;
		}
        
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Visibility depends on the UserMode in the context, so the same item can show the URI
			// in one mode and hide it in another.
			if (TypedCompareFromContext(propertyBag, "UserMode", UserMode.Developer) != 0)
				return false;

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Applies only when OBJ_DATATYPE is DT_AUDIO and AttCollection is false.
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
