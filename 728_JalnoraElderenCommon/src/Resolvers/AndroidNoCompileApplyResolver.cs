/*
 * Makes a property applicable from the global HiddenFeatureFlag.AndroidNoCompile switch alone,
 * ignoring the bag, and declares no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.IO;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class AndroidNoCompileApplyResolver : IApplyResolver
	{
		public bool IsApplicable(IPropertyBag properties)
		{
			return HiddenFeatureFlag.AndroidNoCompile;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
