/*
 * Resolver for a theme style attribute whose GetDependencies reports a one-name dependency array
 * instead of null.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class AttributeClassThemeStylefontResolver : AttributeClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Holds just "font"; the same static array is returned on every call.
		/// </summary>
		private static string[] m_dependencies = { "font" };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
