/*
 * Defines the resolvers for the two integrated-security properties and the factory that registers
 * them by property name. The level property gets a visibility resolver, a default resolver and a
 * basic resolver that lists three fixed options. The permission prefix gets default, applicability
 * and validity resolvers, plus a basic resolver. DASHBOARDDefinitionLoader holds one static
 * instance of this factory and attaches these resolvers to its properties through the same names.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Types;
using Jalnora.GXplorer.Common.Helpers;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
    #region Item Icon Help Resolvers

    internal sealed class DASHBOARDIntegratedSecurityLevelResolver : ResolverBase, IValuesResolver
    {
        /// <summary>
        /// Three fixed pairs shared by all instances; GetValueFromName and GetNameFromValue search
        /// this array through the base class helpers.
        /// </summary>
        private static ValuesItem[] m_values = new ValuesItem[]
        {
            new ValuesItem("SecurityNone", "None"),
            new ValuesItem("SecurityLow", "Authentication"),
            new ValuesItem("SecurityHigh", "Authorization")
        };

        #region IValuesResolver Members

        /// <summary>
        /// Returns the same array for any property bag; the bag is never read.
        /// </summary>
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

        public object GetValueFromName(string name)
        {
            return base.GetValue(m_values, name);
        }

        public string GetNameFromValue(object value)
        {
            return base.GetName(m_values, value);
        }

        #endregion

        #region IValuesResolver Members


        public bool GetNonExclusiveValuesSupported()
        {
            // Reports that non-exclusive values are not supported.
            return false;
        }

        #endregion

        #region IResolver Members

        public string[] GetDependencies()
        {
            // Declares no dependency properties.
            return null;
        }

        #endregion
    }

    internal sealed class DASHBOARDIntegratedSecurityPermissionPrefixResolver : ResolverBase
    {
        #region IResolver Members

        /// <summary>
        /// Adds nothing beyond ResolverBase apart from declaring no dependencies.
        /// </summary>
        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }

    #endregion

    #region DASHBOARDPropertyResolverFactory

    public sealed class DASHBOARDPropertyResolverFactory : ResolverFactoryBase
    {
        public DASHBOARDPropertyResolverFactory()
        {
            #region Integrated Security
      
            // Each key must equal a PropDefinition name in DASHBOARDDefinitionLoader so the
            // resolvers attach to that property.
            m_CustomVisibleResolver.Add("IntegratedSecurityLevel", new IntegratedSecurityVisibleResolver());
            m_CustomDefaultResolver.Add("IntegratedSecurityLevel", new IntegratedSecurityLevelDefaultResolverFormVersion());
            m_BasicResolvers.Add("IntegratedSecurityLevel", new DASHBOARDIntegratedSecurityLevelResolver());
            
            // The prefix receives four resolvers: default, applicability, validity and basic.
            m_CustomDefaultResolver.Add("IntegratedSecurityPermissionPrefix", new IntegratedSecurityPermissionPrefixDefaultResolver());
			m_CustomApplicableResolver.Add("IntegratedSecurityPermissionPrefix", new IntegratedSecurityPermissionPrefixApplyResolver());
            m_CustomValidResolver.Add("IntegratedSecurityPermissionPrefix", new IntegratedSecurityPermissionPrefixValidResolver());
            m_BasicResolvers.Add("IntegratedSecurityPermissionPrefix", new DASHBOARDIntegratedSecurityPermissionPrefixResolver());
      
            #endregion

            // A plain base context resolver, created after the per-property registrations.
            m_ContextResolver = new ContextResolverBase();
        }
    }

    #endregion
}
