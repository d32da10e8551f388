/*
 * Supplies the rules for an AutoResize property. It defaults to true and is hidden for several
 * AttType codes, for user controls and for ControlType 999.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMAutoResizeResolver : SDTITEMResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value= true;
			return true;
		}

		/// <summary>
		/// Checks run in order, and the first match hides the property; a TypedCompare result of
		/// zero counts as a match. Example: AttType 93 returns false, while AttType 1 on a control
		/// that is not a user control returns true.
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
			else if (TypedCompare(propertyBag, "AttType", 112) == 0)
			{
				return false;
			}
    		return true;
		}

		/// <summary>
		/// Every call returns this same static array, so writing into it would change the list for
		/// all instances.
		/// </summary>
		private static string[] m_dependencies = new string[]{"AttType", "IsUserControl", "ControlType", "AttID"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
