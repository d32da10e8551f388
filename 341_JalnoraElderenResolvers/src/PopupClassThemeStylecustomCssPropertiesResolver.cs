/*
 * Extends the base resolver only with a GetDependencies method whose answer is always null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PopupClassThemeStylecustomCssPropertiesResolver : PopupClassThemeStyleResourceResolverBase
	{
		#region IValuesResolver Members
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
