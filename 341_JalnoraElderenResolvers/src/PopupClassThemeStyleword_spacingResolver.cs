/*
 * Extends the base resolver only with GetDependencies, which always returns null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PopupClassThemeStyleword_spacingResolver : PopupClassThemeStyleResourceResolverBase
	{
		#region IValuesResolver Members
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
