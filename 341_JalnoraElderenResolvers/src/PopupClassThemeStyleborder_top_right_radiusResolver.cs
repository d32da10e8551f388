/*
 * Resolver for border_top_right_radius whose one member reports null dependencies; everything else
 * is inherited.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PopupClassThemeStyleborder_top_right_radiusResolver : PopupClassThemeStyleResourceResolverBase
	{
		#region IPropertyResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
