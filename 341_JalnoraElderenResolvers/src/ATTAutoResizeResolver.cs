/*
 * Gives an auto-resize setting a default of true and hides it for several attribute types, for
 * user controls and for ControlType 999.
 */
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTAutoResizeResolver : ATTResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		private static string[] m_dependencies = new string[] { "AttType", "IsUserControl", "ControlType", "AttID" };

		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}
		#endregion
		#region IVisibleResolver Members
		/// <summary>
		/// Hides the property for AttType 7, 14, 92, 93 or 112. The order of the checks does not
		/// change the result, because every match returns false.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttType", 7) == 0)
				return false;
			if (TypedCompare(propertyBag, "AttType", 14) == 0)
				return false;
			if (TypedCompare(propertyBag, "IsUserControl", true) == 0)
				return false;
			if (TypedCompare(propertyBag, "ControlType", 999) == 0)
				return false;
            if (TypedCompare(propertyBag, "AttType", 93) == 0)
                return false;
            if (TypedCompare(propertyBag, "AttType", 92) == 0)
                return false;
            if (TypedCompare(propertyBag, "AttType", 112) == 0)
                return false;
            return true;
		}
		#endregion
		#region IResolver Members
		/// <summary>
		/// Lists the bag keys this resolver's rules depend on.
		/// </summary>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
}
