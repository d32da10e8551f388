/*
 * Shows the property for any generator that is not NetCore. For NetCore, it shows only when
 * LOG_OUTPUT is ASPNetTraceAppender, ConsoleAppender, EventLogAppender or RollingFile, compared
 * case-sensitively. Any other output, including AZUREAPPLICATIONINSIGHTS or null, hides it.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Elderen.Common.Resolvers.Visible
{
	public class UserLogLevelVisibleResolver : IVisibleResolver
	{
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag properties)
		{
			GxGenerator generator = ResolverHelper.GetModel(properties).GetAs<BeldeLia>().Generator;
			
			if (generator.GeneratorType != GeneratorType.NetCore)
			{
				return true;
			}
			
			return (generator.Properties.GetPropertyValue<string>("LOG_OUTPUT") == "ASPNetTraceAppender" || 
				generator.Properties.GetPropertyValue<string>("LOG_OUTPUT") == "ConsoleAppender" || 
				generator.Properties.GetPropertyValue<string>("LOG_OUTPUT") == "EventLogAppender" ||
				generator.Properties.GetPropertyValue<string>("LOG_OUTPUT") == "RollingFile");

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
