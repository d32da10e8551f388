/*
 * Gives a fill setting a default of true. It is hidden for attribute types 7, 14, 92, 93 and 102
 * to 105, for user controls and for ControlType 999. The back-color resolver reads Fill in its own
 * visibility test: in context UserMode "1", a Fill of false hides back color.
 */
using Jalnora.Common.Properties;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTFillResolver : ATTResourceResolverBase, IDefaultResolver, IVisibleResolver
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
		/// Every check returns false on a match, so the property is visible only when none of the
		/// listed conditions holds.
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
			if (TypedCompare(propertyBag, "AttType", 7) == 0 || TypedCompare(propertyBag, "AttType", 14) == 0)
				return false;
			// Attribute types are excluded one check at a time; adding a type means adding another
			// check of the same form.
			if (TypedCompare(propertyBag, "AttType", 93) == 0)
				return false;
            if (TypedCompare(propertyBag, "AttType", 92) == 0)
				return false;
            if (TypedCompare(propertyBag, "AttType", 102) == 0)
                return false;
            if (TypedCompare(propertyBag, "AttType", 103) == 0)
                return false;
            if (TypedCompare(propertyBag, "AttType", 104) == 0)
                return false;
            if (TypedCompare(propertyBag, "AttType", 105) == 0)
                return false;
			return true;
		}
		#endregion
		#region IResolver Members
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
}
