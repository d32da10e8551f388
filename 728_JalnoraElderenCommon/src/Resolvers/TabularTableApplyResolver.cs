/*
 * Applies when tableType is "Tabular" or null, so a bag with no table type behaves as tabular; any
 * other value makes it not applicable.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class TabularTableApplyResolver : IApplyResolver
	{
		private const string TABULAR = "Tabular";
		
		private readonly string[] s_dep = new string[] { "tableType" };

		public bool IsApplicable(IPropertyBag properties)
		{
			var v = properties.GetPropertyValue<string>("tableType");
			return v == null || v == TABULAR;
		}

		public string[] GetDependencies()
		{
			return s_dep;
		}
	}
}
