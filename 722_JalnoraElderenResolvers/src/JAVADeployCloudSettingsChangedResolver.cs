/*
 * Resolves a hidden, read-only flag whose default is the boolean false rather than a string. It
 * applies only while DEPLOY_CLOUD is "Yes", which is why DEPLOY_CLOUD is its one dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class JAVADeployCloudSettingsChangedResolver : JAVAResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsReadOnly(IPropertyBag propertyBag) { return true; }
		public bool IsVisible(IPropertyBag propertyBag) { return false; }

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// This is an exact match only, so "No" or any other value makes the flag inapplicable.
			if (TypedCompare(propertyBag, "DEPLOY_CLOUD", "Yes") == 0)
				return true;
			return false;
		}

		public string[] GetDependencies() { return m_dependencies; }

		private static string[] m_dependencies = { "DEPLOY_CLOUD" };
	}
}
