/*
 * Resolver for top, adding nothing to its base class but a null dependency list.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PopupClassThemeStyletopResolver : PopupClassThemeStyleResourceResolverBase
	{
		#region IPropertyResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
