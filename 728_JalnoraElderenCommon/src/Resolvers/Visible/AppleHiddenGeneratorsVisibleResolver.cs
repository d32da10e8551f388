/*
 * Shows the property exactly when HiddenFeatureFlag.AppleHiddenGenerators is set, ignoring the
 * property bag. It declares no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.IO;

namespace Jalnora.Elderen.Common.Resolvers.Visible
{
	public class AppleHiddenGeneratorsVisibleResolver : IVisibleResolver
	{
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag properties)
		{
			return HiddenFeatureFlag.AppleHiddenGenerators;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion

	}
}
