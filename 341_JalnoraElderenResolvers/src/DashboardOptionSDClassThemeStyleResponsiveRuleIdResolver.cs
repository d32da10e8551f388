/*
 * Supplies a default for the responsive rule id property and declares no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using System.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DashboardOptionSDClassThemeStyleResponsiveRuleIdResolver: DashboardOptionSDClassThemeStyleResourceResolverBase, IDefaultResolver
	{		
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is an empty string, returned with true. GetDependencies returns null,
			// not an empty array.
			value = "";
			return true;
		}
		#endregion
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
