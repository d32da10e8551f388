/*
 * Fills the resolver tables for the six IMAGE properties: a basic resolver for each, custom
 * default resolvers for all except Name, an after-set handler for Name, and custom visibility
 * resolvers for IsThemeDependant and IsLanguageDependant.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Elderen.Resolvers
{
	public sealed class IMAGEPropertyResolverFactory : ResolverFactoryBase
	{
        public IMAGEPropertyResolverFactory()
        {
            m_BasicResolvers.Add("Name", new IMAGENameResolver());
            // Name is the only property given an after-set handler here.
            m_AfterSetHandlersResolver.Add("Name", new Jalnora.Elderen.Common.Resolvers.ObjectNameAfterSetHandler());
            m_CustomDefaultResolver.Add("Description", new Jalnora.Architecture.Common.Resolvers.ObjectDescriptionResolver());
            m_BasicResolvers.Add("Description", new IMAGEDescriptionResolver());
            m_CustomDefaultResolver.Add("IsThemeDependant", new Jalnora.Elderen.Common.Resolvers.IsThemeDependantDefaultResolver());
            // IsImageDependantVisibleResolver controls visibility; the basic
            // IMAGEIsThemeDependantResolver registered below only makes the value read-only.
            m_CustomVisibleResolver.Add("IsThemeDependant", new  Jalnora.Elderen.Common.Resolvers.Visible.IsImageDependantVisibleResolver());
            m_BasicResolvers.Add("IsThemeDependant", new IMAGEIsThemeDependantResolver());
            m_CustomDefaultResolver.Add("IsLanguageDependant", new Jalnora.Elderen.Common.Resolvers.IsLanguageDependantDefaultResolver());
            // Reads back the instance registered for IsThemeDependant instead of creating a new
            // one, so this line must stay after that registration.
            m_CustomVisibleResolver.Add("IsLanguageDependant", m_CustomVisibleResolver["IsThemeDependant"]);
            m_BasicResolvers.Add("IsLanguageDependant", new IMAGEIsLanguageDependantResolver());
            m_CustomDefaultResolver.Add("ImageDescriptors", new Jalnora.Elderen.Common.Resolvers.ImageDescriptorsDefaultResolver());
            m_BasicResolvers.Add("ImageDescriptors", new IMAGEImageDescriptorsResolver());
            m_CustomDefaultResolver.Add("DefaultImage", new Jalnora.Elderen.Common.Resolvers.DefaultImageDefaultResolver());
            m_BasicResolvers.Add("DefaultImage", new IMAGEDefaultImageResolver());
            // Both the definition loader and this factory rely on a plain ContextResolverBase as
            // the context resolver.
            m_ContextResolver = new ContextResolverBase();
        }
	}
}
