/*
 * Provides the resolvers for IncludeInForms. Its basic resolver has no dependencies and comes from
 * a base that lazily loads a shared resource manager. ShowInDefaultFormsDefaultResolver is
 * registered as its custom default. The context resolver is a plain ContextResolverBase with no
 * overrides.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Common.Properties.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal class TransactionAttributeResourceResolverBase : ResolverBase, IResourceManagerResolver
	{

 		private static System.Resources.ResourceManager m_ResourceManager;

        #region IResourceManagerResolver Members
		public System.Resources.ResourceManager GetResourceManager()
        {
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}

			return m_ResourceManager;
        }
        #endregion

	}

	internal sealed class TransactionAttributeIncludeInFormsResolver : TransactionAttributeResourceResolverBase
	{
		#region IResolver Members

		 public string[] GetDependencies()
		 {
			return null;
		 }

		#endregion
	}

	public sealed class TransactionAttributePropertyResolverFactory : ResolverFactoryBase
	{
		public TransactionAttributePropertyResolverFactory ()
		{
			// The default comes only from this custom resolver; the definition loader sets no
			// DefaultValue for IncludeInForms.
			m_CustomDefaultResolver.Add("IncludeInForms", new ShowInDefaultFormsDefaultResolver());
			m_BasicResolvers.Add("IncludeInForms", new TransactionAttributeIncludeInFormsResolver());
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
