/*
 * Resolver for bottom, adding nothing to its base class except a null dependency list.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PopupClassThemeStylebottomResolver : PopupClassThemeStyleResourceResolverBase
	{
		#region IPropertyResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
