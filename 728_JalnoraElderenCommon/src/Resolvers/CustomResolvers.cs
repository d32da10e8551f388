/*
 * ResolverFactoryBase keeps case-insensitive, name-keyed tables of resolvers and hands them out
 * through explicit IResolverFactory and IResolverFactory_v2 implementations, so callers reach them
 * only through those interfaces. Its constructor is protected and does nothing, leaving derived
 * classes to fill the protected dictionaries and set m_ContextResolver. Every basic lookup reads
 * the single m_BasicResolvers table and casts the stored ResolverBase to the requested interface,
 * so one entry can serve several resolver kinds, while each custom kind has its own dictionary.
 * ContextResolverBase exposes ContextManager's shared context and runtime context.
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers.Handlers;
using Jalnora.Elderen.Common.Types;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Common.Helpers.Strings;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ResolverFactoryBase : IResolverFactory_v2, IResolverFactory
	{
		#region Initial Values

		/// <summary>
		/// Keys compare with InvariantCultureIgnoreCase, so "Length" and "LENGTH" reach the same
		/// entry; the same holds for every table below.
		/// </summary>
		protected readonly Dictionary<string, ResolverBase> m_BasicResolvers = new Dictionary<string, ResolverBase>(StringComparer.InvariantCultureIgnoreCase);
		protected readonly Dictionary<string, IDefaultResolver> m_CustomDefaultResolver = new Dictionary<string, IDefaultResolver>(StringComparer.InvariantCultureIgnoreCase);
		protected readonly Dictionary<string, IInitialValueResolver> m_CustomInitialValueResolver = new Dictionary<string, IInitialValueResolver>(StringComparer.InvariantCultureIgnoreCase);
		protected readonly Dictionary<string, IValidResolver> m_CustomValidResolver = new Dictionary<string, IValidResolver>(StringComparer.InvariantCultureIgnoreCase);
		protected readonly Dictionary<string, IVisibleResolver> m_CustomVisibleResolver = new Dictionary<string, IVisibleResolver>(StringComparer.InvariantCultureIgnoreCase);
		protected readonly Dictionary<string, IReadOnlyResolver> m_CustomReadOnlyResolver = new Dictionary<string, IReadOnlyResolver>(StringComparer.InvariantCultureIgnoreCase);
		protected readonly Dictionary<string, IApplyResolver> m_CustomApplicableResolver = new Dictionary<string, IApplyResolver>(StringComparer.InvariantCultureIgnoreCase);
		protected readonly Dictionary<string, IValuesResolver> m_CustomValuesResolver = new Dictionary<string, IValuesResolver>(StringComparer.InvariantCultureIgnoreCase);
		protected readonly Dictionary<string, IAfterSetValueHandler> m_AfterSetHandlersResolver = new Dictionary<string, IAfterSetValueHandler>(StringComparer.InvariantCultureIgnoreCase);

		/// <summary>
		/// Returned unchanged by GetContextResolver, so it stays null until a derived class assigns
		/// it.
		/// </summary>
		protected IContextResolver m_ContextResolver;

		protected ResolverFactoryBase()
		{
		}

		#endregion

		#region private methods

		/// <summary>
		/// Trims the name before lookup, so " Length " finds "Length"; returns null when the key is
		/// missing or the stored item does not implement TResolver, and a null name throws from
		/// Trim.
		/// </summary>
		private static TResolver GetResolver<TResolver, TItem>(string propertyName, IDictionary<string, TItem> resolvers)
			where TResolver : class
		{
			TItem item;
			return (resolvers.TryGetValue(propertyName.Trim(), out item) ? (item as TResolver) : null);
		}

		#endregion

		#region IResolverFactory Members

		IDefaultResolver IResolverFactory.GetDefaultResolver(string propertyName)
		{
			// A basic entry is returned only if it implements IDefaultResolver; the same object
			// may also be handed out as its valid, visible or other resolver.
			return GetResolver<IDefaultResolver, ResolverBase>(propertyName, m_BasicResolvers);
		}

		IInitialValueResolver IResolverFactory_v2.GetInitialValueResolver(string propertyName)
		{
			return GetResolver<IInitialValueResolver, ResolverBase>(propertyName, m_BasicResolvers);
		}

		IValidResolver IResolverFactory.GetValidResolver(string propertyName)
		{
			return GetResolver<IValidResolver, ResolverBase>(propertyName, m_BasicResolvers);
		}

		IVisibleResolver IResolverFactory.GetVisibleResolver(string propertyName)
		{
			return GetResolver<IVisibleResolver, ResolverBase>(propertyName, m_BasicResolvers);
		}

		IReadOnlyResolver IResolverFactory.GetReadOnlyResolver(string propertyName)
		{
			return GetResolver<IReadOnlyResolver, ResolverBase>(propertyName, m_BasicResolvers);
		}

		IApplyResolver IResolverFactory.GetApplyResolver(string propertyName)
		{
			return GetResolver<IApplyResolver, ResolverBase>(propertyName, m_BasicResolvers);
		}

		IValuesResolver IResolverFactory.GetValuesResolver(string propertyName)
		{
			return GetResolver<IValuesResolver, ResolverBase>(propertyName, m_BasicResolvers);
		}

		IDefaultResolver IResolverFactory.GetCustomDefaultResolver(string propertyName)
		{
			// For custom tables TResolver matches the stored type, so any non-null entry is
			// returned as is.
			return GetResolver<IDefaultResolver, IDefaultResolver>(propertyName, m_CustomDefaultResolver);
		}

		IInitialValueResolver IResolverFactory_v2.GetCustomInitialValueResolver(string propertyName)
		{
			return GetResolver<IInitialValueResolver, IInitialValueResolver>(propertyName, m_CustomInitialValueResolver);
		}

		IValidResolver IResolverFactory.GetCustomValidResolver(string propertyName)
		{
			return GetResolver<IValidResolver, IValidResolver>(propertyName, m_CustomValidResolver);
		}

		IVisibleResolver IResolverFactory.GetCustomVisibleResolver(string propertyName)
		{
			return GetResolver<IVisibleResolver, IVisibleResolver>(propertyName, m_CustomVisibleResolver);
		}

		IReadOnlyResolver IResolverFactory.GetCustomReadOnlyResolver(string propertyName)
		{
			return GetResolver<IReadOnlyResolver, IReadOnlyResolver>(propertyName, m_CustomReadOnlyResolver);
		}

		IApplyResolver IResolverFactory.GetCustomApplyResolver(string propertyName)
		{
			return GetResolver<IApplyResolver, IApplyResolver>(propertyName, m_CustomApplicableResolver);
		}

		IValuesResolver IResolverFactory.GetCustomValuesResolver(string propertyName)
		{
			return GetResolver<IValuesResolver, IValuesResolver>(propertyName, m_CustomValuesResolver);
		}

		IContextResolver IResolverFactory.GetContextResolver()
		{
			return m_ContextResolver;
		}

		IAfterSetValueHandler IResolverFactory.GetOnAfterSetValueHandler(string propertyName)
		{
			return GetResolver<IAfterSetValueHandler, IAfterSetValueHandler>(propertyName, m_AfterSetHandlersResolver);
		}

		IResourceManagerResolver IResolverFactory.GetResourceManagerResolver(string propertyName)
		{
			// Resource manager resolvers come only from the basic table; there is no custom table
			// for them.
			return GetResolver<IResourceManagerResolver, ResolverBase>(propertyName, m_BasicResolvers);
		}

		#endregion
	}
	/// <summary>
	/// Supplies ContextManager's static Instance and RuntimeInstance, and a virtual GetDependencies
	/// that returns null unless overridden.
	/// </summary>
	public class ContextResolverBase : IContextResolver
	{
		#region IContextResolver Members

		public Jalnora.Common.Properties.IContext Context
		{
			get
			{
				return Jalnora.Elderen.Common.Resolvers.ContextManager.Instance;
			}
		}

		public Jalnora.Common.Properties.IContext RuntimeContext
		{
			get
			{
				return Jalnora.Elderen.Common.Resolvers.ContextManager.RuntimeInstance;
			}
		}

		public virtual string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
