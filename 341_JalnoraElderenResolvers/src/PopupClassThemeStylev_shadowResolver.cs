/*
 * Adds GetDependencies to the base resolver, and it always returns null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PopupClassThemeStylev_shadowResolver : PopupClassThemeStyleResourceResolverBase
	{
		#region IValuesResolver Members
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
