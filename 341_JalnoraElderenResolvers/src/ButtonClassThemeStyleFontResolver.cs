/*
 * Resolver that declares the single dependency "font" and otherwise relies entirely on its base
 * class.
 */
using Jalnora.Common.Helpers.Types;
using Jalnora.Common.Localization;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ButtonClassThemeStylefontResolver : ButtonClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies = new string[] { "font" };
		
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
