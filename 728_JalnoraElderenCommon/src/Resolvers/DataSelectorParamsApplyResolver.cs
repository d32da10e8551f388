/*
 * Applicable whenever idDataSelector holds any non-null value, and re-evaluated when that property
 * changes.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class DataSelectorParamsApplyResolver : IApplyResolver
	{
		public bool IsApplicable(IPropertyBag properties)
		{
			return properties.GetPropertyValue("idDataSelector") != null;
		}

		public string[] GetDependencies()
		{
			return new string[] { "idDataSelector" };
		}
	}
}
