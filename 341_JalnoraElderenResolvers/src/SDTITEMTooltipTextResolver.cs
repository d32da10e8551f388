/*
 * Visibility rules for a tooltip text property. It is hidden for AttType 7 and 14, for user
 * controls and for ControlType 999, and shown otherwise.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMTooltipTextResolver : SDTITEMResourceResolverBase, IVisibleResolver, IResolver
	{
		/// <summary>
		/// The first zero comparison returns false. Example: AttType 14 hides the tooltip, while
		/// AttType 92, which hides several other properties here, leaves it visible.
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
			else if (TypedCompare(propertyBag, "AttType", 14) == 0)
			{
				return false;
			}
    		return true;
		}

		private static string[] m_dependencies = new string[]{"AttType", "IsUserControl", "ControlType"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
