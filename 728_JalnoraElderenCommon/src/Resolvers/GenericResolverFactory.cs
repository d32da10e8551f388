/*
 * Registry of resolvers keyed by property name. Subclasses register one object per property with
 * AddResolver. Each Get*Resolver looks the name up and returns the object only if it implements
 * the requested interface, so one registered object can serve several roles, for example default
 * and validation. The custom getters return null here, and the context resolver is null unless a
 * subclass overrides it.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class GenericResolverFactory : IResolverFactory
	{
		/// <summary>
		/// One entry per property name, shared by every typed getter.
		/// </summary>
		private IDictionary<string, IResolver> m_Resolver = new Dictionary<string, IResolver>();

		protected void AddResolver(string propName, IResolver resolver)
		{
			// Indexer assignment replaces an earlier resolver for the same name rather than
			// throwing on duplicates.
			m_Resolver[propName] = resolver;
		}

		private T GetResolver<T>(string propName) where T : class
		{
			IResolver resolver;
			if (m_Resolver.TryGetValue(propName, out resolver))
			{
				// The 'as' cast yields null when the registered object lacks interface T, the same
				// result as an unregistered name.
				return resolver as T;
			}
			return null;
		}

		#region IResolverFactory

        public IApplyResolver GetApplyResolver(string propName)
        {
            return GetResolver<IApplyResolver>(propName);
        }

        /// <summary>
        /// Virtual, so subclasses can supply a context resolver.
        /// </summary>
        public virtual IContextResolver GetContextResolver()
        {
            return null;
        }

        /// <summary>
        /// Not virtual and not fed by registrations; the custom lookups below behave the same way.
        /// </summary>
        public IApplyResolver GetCustomApplyResolver(string propName)
        {
            return null;
        }

        public IDefaultResolver GetCustomDefaultResolver(string propName)
        {
            return null;
        }

        public IReadOnlyResolver GetCustomReadOnlyResolver(string propName)
        {
            return null;
        }

        public IValidResolver GetCustomValidResolver(string propName)
        {
            return null;
        }

        public IValuesResolver GetCustomValuesResolver(string propName)
        {
            return null;
        }

        public IVisibleResolver GetCustomVisibleResolver(string propName)
        {
            return null;
        }

        public IDefaultResolver GetDefaultResolver(string propName)
        {
            return GetResolver<IDefaultResolver>(propName);
        }

        public IAfterSetValueHandler GetOnAfterSetValueHandler(string propName)
        {
            return GetResolver<IAfterSetValueHandler>(propName);
        }

        public IReadOnlyResolver GetReadOnlyResolver(string propName)
        {
            return GetResolver<IReadOnlyResolver>(propName);
        }

        public IResourceManagerResolver GetResourceManagerResolver(string propName)
        {
            return GetResolver<IResourceManagerResolver>(propName);
        }

        public IValidResolver GetValidResolver(string propName)
        {
            return GetResolver<IValidResolver>(propName);
        }

        public IValuesResolver GetValuesResolver(string propName)
        {
            return GetResolver<IValuesResolver>(propName);
        }

        public IVisibleResolver GetVisibleResolver(string propName)
        {
            return GetResolver<IVisibleResolver>(propName);
        }

		#endregion
	}
}
