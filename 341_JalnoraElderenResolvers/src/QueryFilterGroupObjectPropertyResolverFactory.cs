/*
 * Supplies the resolvers behind the query filter group's logic operator. A base class creates one
 * resource manager over this assembly's resources the first time it is asked for one. The operator
 * resolver built on that base returns a fixed default and a fixed two-entry choice list. The
 * public factory registers that resolver under the property name and sets a plain context
 * resolver.
 */
using System.Collections.Generic;
using System.Resources;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal class QueryFilterGroupObjectResourceResolverBase : ResolverBase, IResourceManagerResolver
    {
		private static ResourceManager m_ResourceManager;
		
		public ResourceManager GetResourceManager()
		{
			// The manager is built on the first call and reused after that; because the field is
			// static, every resolver built on this base shares it.
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			}
			return m_ResourceManager;
		}	
	}
	
	internal sealed class QueryFilterGroupObjectQueryFilterLogicOperatorResolver : QueryFilterGroupObjectResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{
				// This matches the DefaultValue in the definition loader and the first entry of
				// m_values.
				value = "id_AND";
				return true;
			}

		/// <summary>
		/// Each entry pairs a stored key with its display text; for example id_OR is shown as OR.
		/// The array is passed to the base's GetValue and GetName to look up in either direction.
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
		/// Returning false makes the choices exclusive, so only one operator can be held at a time.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	
    /// <summary>
    /// Implements IResolverFactory to provide property resolvers for the query filter group object.
    /// </summary>
    public sealed class QueryFilterGroupObjectPropertyResolverFactory : ResolverFactoryBase
    {
        public QueryFilterGroupObjectPropertyResolverFactory() : base()
        {
			// The key must match the property name that the definition loader passes to
			// SetResolvers.
			m_BasicResolvers.Add("QueryFilterLogicOperator", new QueryFilterGroupObjectQueryFilterLogicOperatorResolver());
            m_ContextResolver = new ContextResolverBase();
        }
    }
}
