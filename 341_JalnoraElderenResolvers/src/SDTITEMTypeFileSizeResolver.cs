/*
 * Shows a file size for single DT_BITMAP items, only in Developer UserMode. No read-only or
 * default rule is declared.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Types;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMTypeFileSizeResolver : SDTITEMResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// UserMode is read from the context, and any mode except Developer hides the size.
			if (TypedCompareFromContext(propertyBag, "UserMode", UserMode.Developer) != 0)
				return false;

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// The data type checked is DT_BITMAP, and collections (AttCollection true) are
			// excluded.
			if (TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_BITMAP") == 0 &&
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
