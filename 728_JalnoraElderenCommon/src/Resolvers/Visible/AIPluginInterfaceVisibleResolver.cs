/*
 * Visibility follows only the hidden AiPluginGeneration feature flag. The property bag is ignored
 * and no dependencies are declared.
 */
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Visible
{
	public class AIPluginInterfaceVisibleResolver : IVisibleResolver
	{
		public bool IsVisible(IPropertyBag properties)
		{
			return HiddenFeatureFlag.AiPluginGeneration;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
