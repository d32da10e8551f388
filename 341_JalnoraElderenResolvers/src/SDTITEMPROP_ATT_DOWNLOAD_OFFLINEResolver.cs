/*
 * Supplies the rules for an offline download flag. It defaults to false and is visible only for a
 * small set of AttType codes.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMPROP_ATT_DOWNLOAD_OFFLINEResolver : SDTITEMResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value= false;
			return true;
		}
		
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hides the flag unless AttType equals one of 7, 93, 92, 112 or 14. Example: AttType
			// 14 shows it, and AttType 1 hides it.
			if (TypedCompare(propertyBag, "AttType", 7) != 0 && TypedCompare(propertyBag, "AttType", 93) != 0 && TypedCompare(propertyBag, "AttType", 92) != 0 && TypedCompare(propertyBag, "AttType", 112) != 0 && TypedCompare(propertyBag, "AttType", 14) != 0)
			{
				return false;
			}
    		return true;
		}

		private static string[] m_dependencies = new string[]{"AttType"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
