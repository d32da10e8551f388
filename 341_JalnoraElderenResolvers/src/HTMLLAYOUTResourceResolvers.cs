/*
 * Defines the resolvers that HTMLLAYOUTPropertyResolverFactory stores for the HTMLLAYOUT control.
 * All of them derive from a base that creates a ResourceManager on first request. HelpKeyword gets
 * a fixed default and is hidden, ControlName applies for one UserMode value only, and formId is
 * always hidden.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    #region Resource Resolvers Base

    internal class HTMLLAYOUTResourceResolverBase : Jalnora.Elderen.Common.Resolvers.ResolverBase, IResourceManagerResolver
    {
        /// <summary>
        /// Static, so one manager is shared by every resolver derived from this base; it stays null
        /// until the first GetResourceManager call.
        /// </summary>
        private static System.Resources.ResourceManager m_ResourceManager;

        public System.Resources.ResourceManager GetResourceManager()
        {
            if (m_ResourceManager == null)
            {
                // GetType returns the runtime subclass, and every subclass is declared beside this
                // base, so the manager reads resources from this assembly.
                m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
            }

            return m_ResourceManager;
        }
    }
    #endregion

    internal sealed class HTMLLAYOUTHelpKeywordResolver : HTMLLAYOUTResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // The cast boxes an Int32, matching the System.Int32 type the loader gives
            // HelpKeyword; the bag is not read.
            value = (int)95;
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            return false;
        }

        #region IResolver Members

        public string[] GetDependencies()
        {
            // Returns null rather than an empty array; the other resolvers in this file do the
            // same.
            return null;
        }

        #endregion
    }

    internal sealed class HTMLLAYOUTControlNameResolver : HTMLLAYOUTResourceResolverBase, IApplyResolver
    {
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // UserMode is one of the names the factory's context resolver lists as a dependency;
            // the property applies only when this comparison of UserMode against 1 returns 0.
            return TypedCompareFromContext(propertyBag, "UserMode", 1) == 0;
        }

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    internal sealed class HTMLLAYOUTformIdResolver : HTMLLAYOUTResourceResolverBase, IVisibleResolver
    {
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Fixed false for every bag, so formId is hidden whatever the context holds.
            return false;
        }

        #region IResolver Members

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
}
