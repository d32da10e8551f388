/*
 * Applicable only while ResponsiveRuleId is null or empty; no dependencies are declared.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class LabelClassApplyResolver : IApplyResolver
	{
		public bool IsApplicable(IPropertyBag properties)
		{
			return string.IsNullOrEmpty(properties.GetPropertyValue<string>("ResponsiveRuleId"));
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
