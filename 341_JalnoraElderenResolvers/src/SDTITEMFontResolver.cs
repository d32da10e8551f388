/*
 * Supplies the rules for a Font property. Its default is the plain string "Verdana,12", not a Font
 * object, and it is hidden for AttType 7, 14, 92, 93 and 112, for user controls and for
 * ControlType 999.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMFontResolver : SDTITEMResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value= "Verdana,12";
			return true;
		}

		/// <summary>
		/// The branches run in order, and any zero comparison hides the property. Example: AttType
		/// 112 returns false, while AttType 102 returns true.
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
			else if (TypedCompare(propertyBag, "AttType", 7) == 0)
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
		/// Static array shared by all callers; changing its contents would affect every instance.
		/// </summary>
		private static string[] m_dependencies = new string[]{"AttType", "IsUserControl", "ControlType", "AttID"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
