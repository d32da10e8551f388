/*
 * Resolver for the popup close-button class setting; apart from a null dependency list, everything
 * comes from PopupClassThemeStyleResourceResolverBase.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PopupClassThemeStyleThemePopupCloseButtonClassResolver : PopupClassThemeStyleResourceResolverBase
	{
		#region IPropertyResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
