/*
 * Resolver for padding_right that contributes only a null dependency list to the base class.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PopupClassThemeStylepadding_rightResolver : PopupClassThemeStyleResourceResolverBase
	{
		#region IPropertyResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
