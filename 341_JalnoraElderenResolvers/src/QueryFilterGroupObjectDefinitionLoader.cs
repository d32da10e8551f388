/*
 * Builds the single property shown for a query filter group: a string logic operator whose
 * choices, default and visibility come from a shared resolver factory. Accept first puts the
 * factory's context resolver on the collection, then creates the definition, links its resolvers
 * to the factory under the object and property names, and adds it.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Implements IDefinitionLoader. Provides the properties that are displayed for the query filter group when it is selected.
    /// </summary>
    public sealed class QueryFilterGroupObjectDefinitionLoader : IDefinitionLoader
    {
        #region Public methods
        public void Accept(PropDefinitionCollection properties)
        {
            // This goes on the collection itself, apart from the per-property resolvers that are
            // wired further down.
            properties.ContextResolver = m_factory.GetContextResolver();

			{ 
				PropDefinition m_QueryFilterLogicOperator = new PropDefinition("QueryFilterLogicOperator", "System.String");
				m_QueryFilterLogicOperator.DisplayName = "LogicOperator";
				m_QueryFilterLogicOperator.Description = "Logical operator";
				m_QueryFilterLogicOperator.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                m_QueryFilterLogicOperator.ShouldSerializeType  = "true";
				m_QueryFilterLogicOperator.Category = "\\QueryFilterGroupObject"; 
				// This is a key, not display text; it is the first entry of the resolver's AND/OR
				// list, and the resolver's GetDefaultValue returns the same key.
				m_QueryFilterLogicOperator.DefaultValue = "id_AND";
				List<Attribute> m_QueryFilterLogicOperator_Attributes = new List<Attribute>();
				// The second name must equal the key under which the factory registers its
				// resolver in m_BasicResolvers, which is what ties this definition to the AND/OR
				// resolver.
				m_QueryFilterLogicOperator.Resolvers.SetResolvers("QueryFilterGroupObject", "QueryFilterLogicOperator", m_parentResolver, m_factory, false);
				// No attributes are ever added, so this stores an empty array.
				m_QueryFilterLogicOperator.Attributes = m_QueryFilterLogicOperator_Attributes.ToArray();
				properties.Add(m_QueryFilterLogicOperator);
			}
			
        }
        
        #endregion
        
        #region Private fields
        /// <summary>
        /// Static, so every loader instance shares one factory and its resolvers; it is created
        /// once, when the type is first used.
        /// </summary>
        private static IResolverFactory_v2 m_factory = new QueryFilterGroupObjectPropertyResolverFactory();
        private static IParentResolver m_parentResolver = null;
        #endregion
    }
}
