/*
 * Extends the base resolver with a GetDependencies that always returns null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PopupClassThemeStylecolorResolver : PopupClassThemeStyleResourceResolverBase
	{
		#region ISpiResolver Members
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
