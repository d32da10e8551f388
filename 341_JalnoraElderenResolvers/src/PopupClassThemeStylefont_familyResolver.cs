/*
 * Extends the base resolver with one method, GetDependencies, that always returns null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PopupClassThemeStylefont_familyResolver : PopupClassThemeStyleResourceResolverBase
	{
		#region IValuesResolver Members
		public string[] GetDependencies()
		{
			return null;
		}
        #endregion
	}
}
