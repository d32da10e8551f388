/*
 * Describes a flag that is always hidden and read-only, defaults to the boolean false rather than
 * a string, and applies only when DEPLOY_CLOUD compares equal to Yes.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class NETCOREDeployCloudSettingsChangedResolver : NETCOREResourceResolverBase, IDefaultResolver, IResolver, IReadOnlyResolver, IVisibleResolver, IApplyResolver
	{
		private static string[] m_dependencies = new string[] { "DEPLOY_CLOUD" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}
		
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// DEPLOY_CLOUD is read here, which is why it is the sole dependency.
			if (this.TypedCompare(propertyBag, "DEPLOY_CLOUD", "Yes")==0)
				return true;

			return false;
		}
		
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
