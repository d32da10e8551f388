/*
 * Decides whether the invitemsg property is shown and whether it applies, using AttType alone.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTinvitemsgResolver : HTMLATTResourceResolverBase, 	IVisibleResolver, IApplyResolver
	{
		private static string [] m_dependencies = {"AttType"};

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// LONGVARCHAR and BLOB attributes hide the property; every other type leaves it
			// visible.
			if(0 == TypedCompare(propertyBag, "AttType", (ushort)eDBType.LONGVARCHAR))
				return false;
				
			if(0 == TypedCompare(propertyBag, "AttType", (ushort)eDBType.BLOB))
				return false;
				
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Every type except DATE, BITMAP and IMAGE is applicable. DATETIME is not in the
			// exclusion list, so a DATETIME attribute gives true.
			if(0 != TypedCompare(propertyBag, "AttType", (ushort)eDBType.DATE) &&
				0 != TypedCompare(propertyBag, "AttType", (ushort)eDBType.BITMAP) &&
				0 != TypedCompare(propertyBag, "AttType", (ushort)eDBType.IMAGE))
			{
				return true;
			}
			return false;
		}

		public string[] GetDependencies() { return m_dependencies;}		
	}
}
