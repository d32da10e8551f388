/*
 * Resolver for a theme style attribute whose GetDependencies reports five padding property names
 * instead of null.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class AttributeClassThemeStylepaddingResolver : AttributeClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Begins with "padding" itself, then top, left, right and bottom; GetDependencies returns
		/// this same static array on every call.
		/// </summary>
		private static string[] m_dependencies = { "padding", 
											 "padding_top", 
											 "padding_left", 
											 "padding_right", 
											 "padding_bottom"
										   };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
