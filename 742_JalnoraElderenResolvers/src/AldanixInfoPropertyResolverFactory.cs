/*
 * Builds the resolver lookup for the AldanixInfo properties: the constructor registers one
 * resolver instance per property name and installs a context resolver whose only dependency is
 * PWFTaskType.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
/// <summary>
/// Maps AldanixInfo property names to their resolvers; keys must match AldanixInfoDefinitionLoader.
/// </summary>
public sealed class AldanixInfoPropertyResolverFactory : ResolverFactoryBase
{
	public AldanixInfoPropertyResolverFactory() : base()
	{
		// Each key must equal the property name that AldanixInfoDefinitionLoader passes to
		// SetResolvers.
		m_BasicResolvers.Add("PWFAldanixVersion", new AldanixInfoPWFAldanixVersionResolver());
		m_BasicResolvers.Add("PWFThemesXpzTimestamp", new AldanixInfoPWFThemesXpzTimestampResolver());
		m_BasicResolvers.Add("PWFLangsXpzTimestamp", new AldanixInfoPWFLangsXpzTimestampResolver());
		m_BasicResolvers.Add("PWFApiXpzTimestamp", new AldanixInfoPWFApiXpzTimestampResolver());
		m_BasicResolvers.Add("PWFIncludeBackoffice", new AldanixInfoPWFIncludeBackofficeResolver());
		m_BasicResolvers.Add("PWFUpgradePlatformOption", new AldanixInfoPWFUpgradePlatformOptionResolver());

		m_ContextResolver = new UseCaseDiagramNodeContextResolver();
	}
	private class UseCaseDiagramNodeContextResolver : ContextResolverBase
	{
		/// <summary>
		/// Created per instance; GetDependencies returns this same array, not a copy.
		/// </summary>
		private string[] m_Dependencies = { "PWFTaskType" };

		public override string[] GetDependencies()
		{ 
			return m_Dependencies; 
		}
	}
}
}
