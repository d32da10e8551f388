/*
 * A sealed resolver on the theme style resource base whose GetDependencies returns a static
 * one-element array holding "font", the same instance on every call.
 */
using Jalnora.Elderen.Common;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Elderen.Resolvers
{
	#pragma warning disable 1591
	internal sealed class TextBlockClassThemeStylefontResolver : TextBlockClassThemeStyleResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		static string[] m_dependencies = new string[] { "font" };
	}
}
