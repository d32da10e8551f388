/*
 * Theme style resolver whose GetDependencies returns a static one-element array holding the name
 * font, the same instance on every call.
 */
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;

using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ErrorViewerClassThemeStylefontResolver : ErrorViewerClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies = new string[] { "font" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
