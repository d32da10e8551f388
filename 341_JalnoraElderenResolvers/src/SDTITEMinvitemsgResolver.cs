/*
 * Rules for an invalid-item message property. Visibility and applicability check different AttType
 * sets.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMinvitemsgResolver : SDTITEMResourceResolverBase, IVisibleResolver, IResolver, IApplyResolver
	{
		/// <summary>
		/// The property is hidden for AttType 7, 14, 92 and 93, for user controls and for
		/// ControlType 999. Unlike several sibling rules, it is not hidden for AttType 112.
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
			else if (TypedCompare(propertyBag, "AttType", 93) == 0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag, "AttType", 92) == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// All three comparisons must be nonzero. Example: AttType 6 makes the property not
			// applicable even though IsVisible shows it, and AttType 92 is applicable but hidden.
			if (TypedCompare(propertyBag, "AttType", 6) != 0 && TypedCompare(propertyBag, "AttType", 14) != 0 && TypedCompare(propertyBag, "AttType", 7) != 0)
			{
				return true;
			}
    		return false;
		}

		private static string[] m_dependencies = new string[]{"AttType", "IsUserControl", "ControlType"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
