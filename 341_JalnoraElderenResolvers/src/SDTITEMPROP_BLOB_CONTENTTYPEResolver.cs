using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Rules for a blob content-type property. It is applicable only for AttType 14, but it is
	/// hidden for that same AttType, as well as for AttType 7, user controls and ControlType 999.
	/// </summary>
	internal sealed class SDTITEMPROP_BLOB_CONTENTTYPEResolver : SDTITEMResourceResolverBase, IVisibleResolver, IResolver, IApplyResolver
	{
		/// <summary>
		/// Any zero comparison hides the property. Because AttType 14 is hidden here, IsVisible
		/// returns false in every case where IsApplicable returns true.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttType", 7) == 0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag, "AttType", 14) == 0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag, "IsUserControl", true) == 0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag, "ControlType", 999) == 0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag, "IsUserControl", true) == 0)
			{
				return false;
			}

    		return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
        {
            // AttType 14 is the only case where this property applies; every other AttType gives
            // false.
            if (TypedCompare(propertyBag, "AttType", 14) == 0)
            {
                return true;
            }
            return false;
        }

		private static string[] m_dependencies = new string[]{"AttType", "IsUserControl", "ControlType", "AttID"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
