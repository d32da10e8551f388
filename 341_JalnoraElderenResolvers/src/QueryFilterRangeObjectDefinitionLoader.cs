/*
 * Declares the comparison operator property of a single query filter range. Accept puts the
 * factory's context resolver on the collection. It then creates one string definition that uses
 * the standard-values converter and a default key. Its resolvers are linked to a shared static
 * factory through the object and property names, and the definition is added to the collection.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Implements IDefinitionLoader. Provides the properties that are displayed for the query filter range when it is selected.
    /// </summary>
    public sealed class QueryFilterRangeObjectDefinitionLoader : IDefinitionLoader
    {
        #region Public methods
        public void Accept(PropDefinitionCollection properties)
        {
            // This must happen before the definition is added, because the collection-level
            // resolver is separate from the per-property ones.
            properties.ContextResolver = m_factory.GetContextResolver();

			{ 
				PropDefinition m_QueryFilterRangeOperator = new PropDefinition("QueryFilterRangeOperator", "System.String");
				m_QueryFilterRangeOperator.DisplayName = "Operator";
				m_QueryFilterRangeOperator.Description = "Operator";
				m_QueryFilterRangeOperator.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                m_QueryFilterRangeOperator.ShouldSerializeType  = "true";
				m_QueryFilterRangeOperator.Category = "\\QueryFilterRangeObject"; 
				// The resolver's GetDefaultValue returns this same string.
				m_QueryFilterRangeOperator.DefaultValue = "id_EQUAL";
				List<Attribute> m_QueryFilterRangeOperator_Attributes = new List<Attribute>();
				// QueryFilterRangeOperator must match the key the factory uses in
				// m_BasicResolvers.
				m_QueryFilterRangeOperator.Resolvers.SetResolvers("QueryFilterRangeObject", "QueryFilterRangeOperator", m_parentResolver, m_factory, false);
				m_QueryFilterRangeOperator.Attributes = m_QueryFilterRangeOperator_Attributes.ToArray();
				properties.Add(m_QueryFilterRangeOperator);
			}
			
        }
        
        #endregion
        
        #region Private fields
        /// <summary>
        /// Static, so every loader instance shares one factory, created when the type is first
        /// used.
        /// </summary>
        private static IResolverFactory_v2 m_factory = new QueryFilterRangeObjectPropertyResolverFactory();
        private static IParentResolver m_parentResolver = null;
        #endregion
    }
}
