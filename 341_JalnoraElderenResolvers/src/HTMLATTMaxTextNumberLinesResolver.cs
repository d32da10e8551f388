/*
 * Defaults a line-count property to 0 and shows it only on ControlType 2 controls whose AttType is
 * 13, 5 or 8.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTMaxTextNumberLinesResolver :HTMLATTResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 0;
			return true;
		}
		#endregion
		
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ControlType", 2) != 0)
				return false;
			// Hidden when AttType matches none of the three: AttType 5 passes, while AttType 4
			// returns false.
			if (TypedCompare(propertyBag, "AttType", 13) != 0 && TypedCompare(propertyBag, "AttType", 5) != 0 &&
				TypedCompare(propertyBag, "AttType", 8) != 0)
				return false;
			return true;
		}
		#endregion
		private static string[] m_dependencies = new string[]{"ControlType", "AttType"};
		public string[] GetDependencies() { return m_dependencies; }
	}
}
