/*
 * Provides the resolver set for the range collection's logic operator. A base class creates one
 * resource manager over this assembly's resources the first time it is asked for one and reuses it
 * after that. The operator resolver built on that base fixes the default to id_AND and offers a
 * two-entry list. The public factory registers it under the property name
 * QueryFilterRangeCollectionLogicOperator and installs a basic context resolver.
 */
using System.Collections.Generic;
using System.Resources;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal class QueryFilterRangeCollectionObjectResourceResolverBase : ResolverBase, IResourceManagerResolver
    {
		private static ResourceManager m_ResourceManager;
		
		public ResourceManager GetResourceManager()
		{
			// The manager is created lazily on the first call; the static field means every
			// resolver built on this base gets the same instance.
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			}
			return m_ResourceManager;
		}	
	}
	
	internal sealed class QueryFilterRangeCollectionObjectQueryFilterRangeCollectionLogicOperatorResolver : QueryFilterRangeCollectionObjectResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{
				// The value is a stored key and agrees with the definition loader's DefaultValue.
				value = "id_AND";
				return true;
			}

		/// <summary>
		/// Each entry pairs a stored key with its display text, for example id_AND shown as AND;
		/// the base's GetValue and GetName search this array.
		/// </summary>
		private static ValuesItem[] m_values = {
										new ValuesItem("id_AND", "AND"),
										new ValuesItem("id_OR", "OR")
												};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		/// <summary>
		/// Returning false means the two choices are exclusive, so only one is held at a time.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		/// <summary>
		/// Returning null means the resolver reads no other properties.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	
    /// <summary>
    /// Implements IResolverFactory to provide property resolvers for the query filter range collection object.
    /// </summary>
    public sealed class QueryFilterRangeCollectionObjectPropertyResolverFactory : ResolverFactoryBase
    {
        public QueryFilterRangeCollectionObjectPropertyResolverFactory() : base()
        {
			// The key must equal the property name given to SetResolvers in the range collection's
			// definition loader.
			m_BasicResolvers.Add("QueryFilterRangeCollectionLogicOperator", new QueryFilterRangeCollectionObjectQueryFilterRangeCollectionLogicOperatorResolver());
            m_ContextResolver = new ContextResolverBase();
        }
    }
}
