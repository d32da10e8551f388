using Jalnora.Architecture.Common.Helpers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Visible
{
	/// <summary>
	/// Reads the isolation level compatibility flag from the knowledge base of the model's owner,
	/// not from this bag.
	/// </summary>
	public class IsolationLevelVisibleResolver : IVisibleResolver
	{
		public bool IsVisible(IPropertyBag properties)
		{
			return PropertyContextHelper.GetModel(properties).KB.Properties.GetPropertyValue<string>(KNOWLEDGEBASE.IsolationLevelCompatibilityFlag) == KNOWLEDGEBASE.IsolationLevelCompatibilityFlag_Enum.CompatibleValue;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

}
