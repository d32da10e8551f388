/*
 * Declares the one property shown for a query filter range collection: a string logic operator
 * that joins the ranges with AND or OR. Accept puts the factory's context resolver on the
 * collection before anything else. It then builds a definition that uses the standard-values
 * converter and carries a default key. Its resolvers are looked up in a static factory under the
 * object name and the property name, and the finished definition is added to the collection.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
    /// <summary>
    /// Implements IDefinitionLoader. Provides the properties that are displayed for the query filter range collection when it is selected.
    /// </summary>
    public sealed class QueryFilterRangeCollectionObjectDefinitionLoader : IDefinitionLoader
    {
        #region Public methods
        public void Accept(PropDefinitionCollection properties)
        {
            // This is set at collection level, separately from the per-property resolvers linked
            // further down.
            properties.ContextResolver = m_factory.GetContextResolver();

			{ 
				PropDefinition m_QueryFilterRangeCollectionLogicOperator = new PropDefinition("QueryFilterRangeCollectionLogicOperator", "System.String");
				m_QueryFilterRangeCollectionLogicOperator.DisplayName = "LogicOperator";
				// The description repeats the display name word for word.
				m_QueryFilterRangeCollectionLogicOperator.Description = "LogicOperator";
				m_QueryFilterRangeCollectionLogicOperator.ConverterTypeName = "Jalnora.Common.Properties.StandardValuesConverter, Jalnora.Common.Properties, Version=11.0.0.0, Culture=neutral, PublicKeyToken=6f5bf81c27b6b8aa";
                m_QueryFilterRangeCollectionLogicOperator.ShouldSerializeType  = "true";
				m_QueryFilterRangeCollectionLogicOperator.Category = "\\QueryFilterRangeCollectionObject"; 
				// This holds a stored key rather than display text; the matching resolver offers
				// id_AND and id_OR and returns id_AND from GetDefaultValue.
				m_QueryFilterRangeCollectionLogicOperator.DefaultValue = "id_AND";
				List<Attribute> m_QueryFilterRangeCollectionLogicOperator_Attributes = new List<Attribute>();
				// The second argument must equal the key used in the factory's m_BasicResolvers,
				// or this definition is not linked to the AND/OR resolver.
				m_QueryFilterRangeCollectionLogicOperator.Resolvers.SetResolvers("QueryFilterRangeCollectionObject", "QueryFilterRangeCollectionLogicOperator", m_parentResolver, m_factory, false);
				m_QueryFilterRangeCollectionLogicOperator.Attributes = m_QueryFilterRangeCollectionLogicOperator_Attributes.ToArray();
				properties.Add(m_QueryFilterRangeCollectionLogicOperator);
			}
			
        }
        
        #endregion
        
        #region Private fields
        /// <summary>
        /// Static, so every loader instance shares one factory and its registered resolvers; it is
        /// created when the type is first used.
        /// </summary>
        private static IResolverFactory_v2 m_factory = new QueryFilterRangeCollectionObjectPropertyResolverFactory();
        private static IParentResolver m_parentResolver = null;
        #endregion
    }
}
