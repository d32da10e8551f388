using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class JAVAWebRootResolver : JAVAResourceResolverBase, IDefaultResolver, IReadOnlyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "http://";
			return true;
		}

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "DEPLOY_CLOUD", "Yes") == 0)
				return true;
			return false;
		}

		public string[] GetDependencies() { return m_dependencies; }

		/// <summary>
		/// Listed so the read-only state is recomputed when DEPLOY_CLOUD changes.
		/// </summary>
		private static string[] m_dependencies = { "DEPLOY_CLOUD" };
	}
}
