/*
 * Defaults ButtonBorderStyle to standard only when no theme-style parent supplies it; otherwise it
 * returns false, though value is still set to standard.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ThemeButtonBorderStyleDefaultResolver : IDefaultResolver
	{
		private IParentResolver m_parent = ThemeStyleParentResolver.Instance;

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = "standard";
			if (m_parent.GetParent(properties, "ButtonBorderStyle") == null)
			{
				return true;
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
