/*
 * Registers, under each DATASELECTOR property name, the resolvers for that property. Every
 * property gets a basic resolver, and a few also get after-set, default, applicable or valid
 * resolvers; a context resolver is set last. The keys are the same property names the DATASELECTOR
 * definition loader passes to SetResolvers.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class DATASELECTORPropertyResolverFactory : ResolverFactoryBase
	{
		public DATASELECTORPropertyResolverFactory()
		{
			#region Basic Resolvers
			m_BasicResolvers.Add("Name", new DATASELECTORNameResolver());
			#endregion

			#region AfterSet resolvers
			// Name also gets an ObjectNameAfterSetHandler, registered in its own table apart from
			// the basic resolver.
			m_AfterSetHandlersResolver.Add("Name", new ObjectNameAfterSetHandler());
			#endregion

			#region Custom default resolver
			// The Description default comes from the shared ObjectDescriptionResolver rather than
			// from a DefaultValue on the definition.
			m_CustomDefaultResolver.Add("Description", new Jalnora.Architecture.Common.Resolvers.ObjectDescriptionResolver());
			#endregion

			#region Basic Resolvers
			m_BasicResolvers.Add("Description", new DATASELECTORDescriptionResolver());
			m_BasicResolvers.Add("idDataSelector", new DATASELECTORidDataSelectorResolver());
			#endregion

			#region Custom applicable resolver
			// idDataSelectorParms is the only property here with a custom applicable resolver.
			m_CustomApplicableResolver.Add("idDataSelectorParms", new DataSelectorParamsApplyResolver());
			#endregion

			#region Basic Resolvers
			m_BasicResolvers.Add("idDataSelectorParms", new DATASELECTORidDataSelectorParmsResolver());
			m_BasicResolvers.Add("Signatures", new DATASELECTORSignaturesResolver());
			m_BasicResolvers.Add("SdtTypes", new DATASELECTORSdtTypesResolver());
			#endregion

			#region Custom valid resolver
			m_CustomValidResolver.Add("idUseReadReplica", new UseReadReplicaValidResolver());
			#endregion

			#region Basic Resolvers
			m_BasicResolvers.Add("idUseReadReplica", new DATASELECTORidUseReadReplicaResolver());
			#endregion
			
			// A plain ContextResolverBase, which the loader reads through GetContextResolver.
			m_ContextResolver = new ContextResolverBase();
		}
	}
}
