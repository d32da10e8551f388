/*
 * Registers resolvers for the three transaction-level properties. Each gets a basic resolver with
 * no dependencies, built on a base that lazily loads a shared resource manager. The two attribute
 * references also get custom valid resolvers, and AssociatedTable gets custom default and
 * read-only resolvers, all from Jalnora.Elderen.Common. The context resolver is a bare
 * ContextResolverBase.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Resolvers;
using Jalnora.Common.Properties.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal class TransactionLevelResourceResolverBase : ResolverBase, IResourceManagerResolver
	{

 		/// <summary>
 		/// One static manager for this base class, created on the first request from the calling
 		/// type's assembly.
 		/// </summary>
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

	internal sealed class TransactionLevelLogicallyDeletedAttributeResolver : TransactionLevelResourceResolverBase
	{
		#region IResolver Members

		 public string[] GetDependencies()
		 {
			return null;
		 }

		#endregion
	}

	internal sealed class TransactionLevelLastModifiedDateTimeAttributeResolver : TransactionLevelResourceResolverBase
	{
		#region IResolver Members

		 public string[] GetDependencies()
		 {
			return null;
		 }

		#endregion
	}

	internal sealed class TransactionLevelAssociatedTableResolver : TransactionLevelResourceResolverBase
	{
		#region IResolver Members

		 public string[] GetDependencies()
		 {
			return null;
		 }

		#endregion
	}

	public sealed class TransactionLevelPropertyResolverFactory : ResolverFactoryBase
	{
		public TransactionLevelPropertyResolverFactory ()
		{
			// The basic resolver class declares no IValidResolver, so validation for this property
			// is supplied by this custom registration.
			m_CustomValidResolver.Add("LogicallyDeletedAttribute", new Jalnora.Elderen.Common.Resolvers.Valid.LogicallyDeletedAttributeValidResolver());
			
			m_BasicResolvers.Add("LogicallyDeletedAttribute", new TransactionLevelLogicallyDeletedAttributeResolver());
			m_CustomValidResolver.Add("LastModifiedDateTimeAttribute", new Jalnora.Elderen.Common.Resolvers.Valid.LastModifiedDateTimeAttributeValidResolver());
			
			m_BasicResolvers.Add("LastModifiedDateTimeAttribute", new TransactionLevelLastModifiedDateTimeAttributeResolver());
			// AssociatedTable's default and read-only answers both come from custom resolvers; the
			// loader sets no DefaultValue for it.
			m_CustomDefaultResolver.Add("AssociatedTable", new Jalnora.Elderen.Common.Resolvers.Default.TransactionLevelAssociatedTableDefaultResolver());
			m_CustomReadOnlyResolver.Add("AssociatedTable", new Jalnora.Elderen.Common.Resolvers.Readonly.TransactionLevelAssociatedTableReadOnlyResolver());
			
			m_BasicResolvers.Add("AssociatedTable", new TransactionLevelAssociatedTableResolver());
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
