/*
 * Declares one dependency, "font". GetDependencies returns the same static array on each call, so
 * any edit a caller makes stays.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PopupClassThemeStylefontResolver : PopupClassThemeStyleResourceResolverBase
	{
		static string[] m_dependencies = new string[]
				{
					"font"
				};

		#region ISpiResolver Members
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
}
