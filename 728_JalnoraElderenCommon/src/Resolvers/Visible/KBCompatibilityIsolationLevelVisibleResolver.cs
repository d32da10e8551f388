using Jalnora.Architecture.Common.Helpers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Visible
{
	/// <summary>
	/// Reads the isolation level compatibility flag directly from this bag, so it is meant for
	/// knowledge base properties.
	/// </summary>
	public class KBCompatibilityIsolationLevelVisibleResolver : IVisibleResolver
    {
		public bool IsVisible(IPropertyBag properties)
		{
			return properties.GetPropertyValue<string>(KNOWLEDGEBASE.IsolationLevelCompatibilityFlag) == KNOWLEDGEBASE.IsolationLevelCompatibilityFlag_Enum.CompatibleValue;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
