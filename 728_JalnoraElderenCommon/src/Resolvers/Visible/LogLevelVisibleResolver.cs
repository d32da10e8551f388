/*
 * Shows the property for any generator that is not NetCore. For NetCore, it is hidden when
 * LOG_OUTPUT is exactly AZUREAPPLICATIONINSIGHTS. LOG_OUTPUT is the dependency, matching the value
 * read.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;


namespace Jalnora.Elderen.Common.Resolvers.Visible
{
	public class LogLevelVisibleResolver : IVisibleResolver
	{
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag properties)
		{
			GxGenerator generator = ResolverHelper.GetModel(properties).GetAs<BeldeLia>().Generator;
			
			if (generator.GeneratorType != GeneratorType.NetCore)
			{
				return true;
			}

			return(generator.Properties.GetPropertyValue<string>("LOG_OUTPUT") != "AZUREAPPLICATIONINSIGHTS");
		}
		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return new string [] { "LOG_OUTPUT"};
		}

		#endregion
	}
}
