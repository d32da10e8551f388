/*
 * Supplies the rules for a Fill property. It defaults to true and is hidden for AttType 7, 14, 92,
 * 93 and 102 to 105, for user controls and for ControlType 999.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMFillResolver : SDTITEMResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value= true;
			return true;
		}

		/// <summary>
		/// The first condition that compares as zero returns false; only a bag matching none of
		/// them shows the property. Example: AttType 104 hides it, while AttType 112, unlike in the
		/// AutoResize and Font rules, leaves it visible.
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
			else if (TypedCompare(propertyBag, "AttType", 7) == 0 || TypedCompare(propertyBag, "AttType", 14) == 0)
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
			else if (TypedCompare(propertyBag, "AttType", 102) == 0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag, "AttType", 103) == 0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag, "AttType", 104) == 0)
			{
				return false;
			}
			else if (TypedCompare(propertyBag, "AttType", 105) == 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// The same static array is shared by every call and every instance.
		/// </summary>
		private static string[] m_dependencies = new string[]{"AttType", "IsUserControl", "ControlType", "AttID"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
