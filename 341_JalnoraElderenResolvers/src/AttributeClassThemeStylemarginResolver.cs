/*
 * Resolver for a theme style attribute whose GetDependencies reports four margin side property
 * names instead of null.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class AttributeClassThemeStylemarginResolver : AttributeClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Lists top, left, bottom and right, without "margin" itself; the same static array is
		/// returned on every call.
		/// </summary>
		private static string[] m_dependencies = { "margin_top", 
											 "margin_left", 
											 "margin_bottom", 
											 "margin_right"
										   };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
