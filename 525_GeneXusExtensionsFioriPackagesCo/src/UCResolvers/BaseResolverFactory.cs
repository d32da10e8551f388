/*
 * Supplies a resolver factory in which every lookup returns null. The UC resolver factories in
 * this namespace derive from it and override only GetVisibleResolver to return resolvers for
 * chosen property names.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace GeneXus.Extensions.FioriPackagesCommon.UCResolvers
{
	/// <summary>
	/// Base for resolver factories.
	/// Sub-classes of this base class should implement the GetVisibleResolver method.
	/// </summary>
	public class BaseResolverFactory : IResolverFactory
	{
		/// <summary>
		/// Returns null for every property name, and the same holds for each lookup below.
		/// </summary>
		public IApplyResolver GetApplyResolver(String propName)
		{
			return null;
		}

		/// <summary>
		/// Takes no property name and also returns null.
		/// </summary>
		public IContextResolver GetContextResolver()
		{
			return null;
		}

		public IApplyResolver GetCustomApplyResolver(String propName)
		{
			return null;
		}

		public IDefaultResolver GetCustomDefaultResolver(String propName)
		{
			return null;
		}

		public IReadOnlyResolver GetCustomReadOnlyResolver(String propName)
		{
			return null;
		}

		public IValidResolver GetCustomValidResolver(String propName)
		{
			return null;
		}

		public IValuesResolver GetCustomValuesResolver(String propName)
		{
			return null;
		}

		public IVisibleResolver GetCustomVisibleResolver(String propName)
		{
			return null;
		}

		public IDefaultResolver GetDefaultResolver(String propName)
		{
			return null;
		}

		public IAfterSetValueHandler GetOnAfterSetValueHandler(String propName)
		{
			return null;
		}

		public IReadOnlyResolver GetReadOnlyResolver(String propName)
		{
			return null;
		}

		public IResourceManagerResolver GetResourceManagerResolver(String propName)
		{
			return null;
		}

		public IValidResolver GetValidResolver(String propName)
		{
			return null;
		}

		public IValuesResolver GetValuesResolver(String propName)
		{
			return null;
		}

		/// <summary>
		/// The only virtual member. The derived factories override it with a switch on the property
		/// name and return null for names they do not list.
		/// </summary>
		public virtual IVisibleResolver GetVisibleResolver(String propName)
		{
			return null;
		}
	}
}
