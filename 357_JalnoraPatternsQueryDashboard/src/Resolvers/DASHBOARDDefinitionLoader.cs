/*
 * Adds two integrated-security properties, the level and the permission prefix, to a dashboard
 * property definition collection. Both are string properties placed in the same category. Each is
 * bound, through the "DASHBOARD" key and its own name, to resolvers from one static
 * DASHBOARDPropertyResolverFactory, whose constructor registers resolvers under exactly these
 * property names. The collection's context resolver is taken from that same factory before any
 * property is added.
 */
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Common.Resources;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Patterns.QueryDashboard.Resolvers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
    #region DASHBOARDDefinitionLoader

    public sealed class DASHBOARDDefinitionLoader : IDefinitionLoader
    {
        #region Attributes

        /// <summary>
        /// Static, so one factory and its resolver registrations are shared by every loader
        /// instance.
        /// </summary>
        private static IResolverFactory_v2 m_factory = new DASHBOARDPropertyResolverFactory();
        /// <summary>
        /// Stays null and is passed as the parent resolver for both properties.
        /// </summary>
        private static IParentResolver m_parentResolver = null;
        
        #endregion

        public void Accept(PropDefinitionCollection properties)
        {
            // Assigned before the properties are added, so the whole collection uses the factory's
            // context resolver.
            properties.ContextResolver = m_factory.GetContextResolver();

            #region Integrated Security
      
            PropDefinition propIntrSecLevel = new PropDefinition("IntegratedSecurityLevel", typeof(System.String).ToString());
            propIntrSecLevel.DisplayName = "Integrated Security Level";
            propIntrSecLevel.Description = "Establishes whether the object will have security enforced.\r\n\t\tValues:\r\n\t\tAuthentication-> Security will be enforced. Object security checks will be done automatically when retrieving data or metadata from the server, and only Authentication will be checked. This is the default value at Version level.\r\n\t\tAuthorization-> Security will be enforced. Object security checks will be done automatically when retrieving data or metadata from the server. Authentication and Authorization will be automatically checked. Permissions will be generated in the GAM Database.\r\n\t\tNone-> Security will not be enforced.";
            // The level uses a standard-values converter, while the prefix below uses a plain
            // string converter.
            propIntrSecLevel.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
            // Both properties share this category path.
            propIntrSecLevel.Category = "\\DASHBOARD\\Integrated Security";
            // No attribute is ever added to this list, so the property receives an empty attribute
            // array.
            List<System.Attribute> intrSecLevelAttributes = new List<System.Attribute>();
            // "IntegratedSecurityLevel" here is the same key under which the factory registers its
            // level resolvers.
            propIntrSecLevel.Resolvers.SetResolvers("DASHBOARD", propIntrSecLevel.Name, m_parentResolver, m_factory, false);
            propIntrSecLevel.Attributes = intrSecLevelAttributes.ToArray();
            properties.Add(propIntrSecLevel);

            PropDefinition propIntrSecPermissionPrefix = new PropDefinition("IntegratedSecurityPermissionPrefix", typeof(System.String).ToString());
            propIntrSecPermissionPrefix.DisplayName = "Permission Prefix";
            propIntrSecPermissionPrefix.Description = "Generates permissions automatically for the Application where the object belongs.";
            propIntrSecPermissionPrefix.ConverterTypeName = "System.ComponentModel.StringConverter, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089";
            propIntrSecPermissionPrefix.Category = "\\DASHBOARD\\Integrated Security";
            List<System.Attribute> intrSecPermissionPrefixAttributes = new List<System.Attribute>();
            // Bound the same way as the level, under the key "IntegratedSecurityPermissionPrefix".
            propIntrSecPermissionPrefix.Resolvers.SetResolvers("DASHBOARD", propIntrSecPermissionPrefix.Name, m_parentResolver, m_factory, false);
            propIntrSecPermissionPrefix.Attributes = intrSecPermissionPrefixAttributes.ToArray();
            properties.Add(propIntrSecPermissionPrefix);
      
            #endregion
        }
    }
    #endregion
}
