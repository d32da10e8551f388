/*
 * Supplies the resolver for a filter range's comparison operator. A base class lazily creates one
 * resource manager over this assembly's resources. The operator resolver built on it provides a
 * default, a visibility answer and a twelve-entry choice list. The public factory registers that
 * resolver under QueryFilterRangeOperator and installs a basic context resolver.
 */
using System.Collections.Generic;
using System.Resources;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal class QueryFilterRangeObjectResourceResolverBase : ResolverBase, IResourceManagerResolver
    {
		private static ResourceManager m_ResourceManager;
		
		public ResourceManager GetResourceManager()
		{
			// The manager is built on the first call only; the static field means every resolver
			// built on this base shares it.
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			}
			return m_ResourceManager;
		}	
	}

	internal sealed class QueryFilterRangeObjectQueryFilterRangeOperatorResolver : QueryFilterRangeObjectResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// This matches the DefaultValue string set in the definition loader.
			value = "id_EQUAL";
			return true;
		}

		/// <summary>
		/// This returns false whatever the bag holds, so the operator is always reported as hidden,
		/// while its default and choices are still supplied.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#region IValuesResolver Members

		/// <summary>
		/// There are twelve choices: six comparisons, then four intervals that differ only in which
		/// of the bounds C1 and C2 are included, then like and is null. For example, id_INTERVAL3
		/// is C1&lt;= x &lt;C2, which includes the lower bound and excludes the upper.
		/// </summary>
		private static ValuesItem[] m_values = {
										new ValuesItem("id_EQ", "="),
										new ValuesItem("id_GT", ">"),
										new ValuesItem("id_LT", "<"),
										new ValuesItem("id_GE", ">="),
										new ValuesItem("id_LE", "<="),
										new ValuesItem("id_NE", "<>"),
										new ValuesItem("id_INTERVAL1", "C1< x <C2"),
										new ValuesItem("id_INTERVAL2", "C1< x <=C2"),
										new ValuesItem("id_INTERVAL3", "C1<= x <C2"),
										new ValuesItem("id_INTERVAL4", "C1<= x <=C2"),
										new ValuesItem("id_Like", "like"),
										new ValuesItem("id_isnull", "is null")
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
		/// Returning false makes the operators exclusive, so a range holds one at a time.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		#endregion

		/// <summary>
		/// Returning null means the rule reads no other property, which fits IsVisible ignoring the
		/// bag.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}
	
    /// <summary>
    /// Implements IResolverFactory to provide property resolvers for the query filter range object.
    /// </summary>
    public sealed class QueryFilterRangeObjectPropertyResolverFactory : ResolverFactoryBase
    {
        public QueryFilterRangeObjectPropertyResolverFactory() : base()
        {
			// The key must equal the property name the definition loader passes to SetResolvers.
			m_BasicResolvers.Add("QueryFilterRangeOperator", new QueryFilterRangeObjectQueryFilterRangeOperatorResolver());
            m_ContextResolver = new ContextResolverBase();
        }
    }
}
