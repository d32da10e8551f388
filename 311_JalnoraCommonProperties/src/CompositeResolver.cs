/*
 * Combines many small per-property resolvers into one object that answers every resolver question
 * for a single property, keeping one ordered array per resolver kind. SetResolvers fills the
 * arrays from a factory chosen by object class, from optional custom-resolver attributes and from
 * a parent default resolver, then rebuilds the list of dependency names; Add and Insert can also
 * be called directly. GetDefaultValue, IsReadOnly, IsVisible and IsApplicable first look in the
 * shared ResolversCache, keyed by property bag and m_PropertyName. On a miss they combine the
 * resolvers in array order and store the outcome. WrapRename replaces each resolver with a wrapper
 * that maps property names before they reach the bag.
 */
using Jalnora.Common.Resources;
using System;
using System.Linq;
using System.Reflection;
using System.Resources;
using Jalnora.Common.Exceptions;

namespace Jalnora.Common.Properties
{
	/// <summary>
	/// Implements each resolver interface by delegating to its own array.
	/// IAfterSilentSetValueHandler is not implemented directly; it is exposed through
	/// SilentHandler.
	/// </summary>
	public class CompositeResolver : IDefaultResolver,
									IResolver,
									IReadOnlyResolver,
									IValidResolver,
									 IVisibleResolver,
									 IApplyResolver,
									 IValuesResolver,
									 IAfterSetValueHandler,
									 IResourceManagerResolver,
									 IInitialValueResolver
	{
		#region Private Data

		/// <summary>
		/// Each array is kept in resolution order. Insert and Remove never edit an array in place;
		/// they replace it, so a reference handed out earlier keeps its old contents. Starting from
		/// Array.Empty lets the query loops and Length checks run without null checks.
		/// </summary>
		private IDefaultResolver[] m_DefaultResolvers = Array.Empty<IDefaultResolver>();
		private IReadOnlyResolver[] m_ReadonlyResolvers = Array.Empty<IReadOnlyResolver>();
		private IValidResolver[] m_ValidResolvers = Array.Empty<IValidResolver>();
		private IApplyResolver[] m_ApplyResolvers = Array.Empty<IApplyResolver>();
		private IVisibleResolver[] m_VisibleResolvers = Array.Empty<IVisibleResolver>();
		private IValuesResolver[] m_ValuesResolvers = Array.Empty<IValuesResolver>();
		private IAfterSetValueHandler[] m_AfterSetHandlers = Array.Empty<IAfterSetValueHandler>();
		/// <summary>
		/// Holds the members of m_AfterSetHandlers that also implement the silent interface; the
		/// IAfterSetValueHandler overloads of Add, Insert and Remove keep it in step.
		/// </summary>
		private IAfterSilentSetValueHandler[] m_AfterSilentSetHandlers = Array.Empty<IAfterSilentSetValueHandler>();
		private IResourceManagerResolver[] m_ResourceResolvers = Array.Empty<IResourceManagerResolver>();
		private IInitialValueResolver[] m_InitialValueResolvers = Array.Empty<IInitialValueResolver>();
		
		/// <summary>
		/// Supplies the per-property resolvers; when it is null at SetResolvers time it is looked
		/// up from the object class.
		/// </summary>
		private IResolverFactory m_ResolverFactory;
		/// <summary>
		/// Names of the properties the resolvers read, without duplicates; LoadDependencies
		/// rebuilds it.
		/// </summary>
		private string[] m_Dependencies = Array.Empty<string>();
		/// <summary>
		/// Key for ResolversCache entries and the name passed to the factory lookups.
		/// </summary>
		private string m_PropertyName;
		/// <summary>
		/// Stays null when the object is built from a name, and UseCache, UseScopedCache and the
		/// value-name fallbacks then take their null paths.
		/// </summary>
		private PropDefinition m_Definition;

		#endregion

		/// <summary>
		/// True when any visibility, read-only or applicability resolver is present; default, valid
		/// and values resolvers do not count here.
		/// </summary>
		internal bool IsManagerDependent()
		{
			return m_VisibleResolvers.Length > 0 ||
				   m_ReadonlyResolvers.Length > 0 ||
				   m_ApplyResolvers.Length > 0;
		}
		
		/// <summary>
		/// Shallow copy: the clone shares the same array and definition instances. Every change
		/// replaces an array with a new one, so a later Add, Insert, Remove or WrapRename on either
		/// object does not show in the other.
		/// </summary>
		public CompositeResolver Clone()
		{
			return new CompositeResolver()
			{
				m_DefaultResolvers = (IDefaultResolver[])m_DefaultResolvers,
				m_ReadonlyResolvers = m_ReadonlyResolvers,
				m_ValidResolvers = m_ValidResolvers ,
				m_ApplyResolvers = m_ApplyResolvers,
				m_VisibleResolvers = m_VisibleResolvers,
				m_ValuesResolvers = m_ValuesResolvers,
				m_InitialValueResolvers = m_InitialValueResolvers,
				m_AfterSetHandlers = m_AfterSetHandlers,
				m_AfterSilentSetHandlers = m_AfterSilentSetHandlers,
				m_ResourceResolvers = m_ResourceResolvers,
				m_ResolverFactory = m_ResolverFactory,
				m_Dependencies = m_Dependencies,
				m_PropertyName = m_PropertyName,
				m_Definition = m_Definition
			};
		}
		
		public const string UNKNOWN_NAME = "(Unknown)";
		
		#region Properties

		/// <summary>
		/// Used by Clone, which sets the fields itself.
		/// </summary>
		private CompositeResolver()
		{
		}
		
		/// <summary>
		/// Leaves the resolver arrays empty; callers fill them with Add, Insert or SetResolvers.
		/// </summary>
		public CompositeResolver(PropDefinition definition)
		{
			m_Definition = definition;
			m_PropertyName = definition.Name;
		}

		/// <summary>
		/// Resolves the factory from objectClass and appends the parent default resolver last, so
		/// the parent is the fallback for default values.
		/// </summary>
		public CompositeResolver(string objectClass, string propName, IParentResolver parentResolver)
		{
			SetResolvers(objectClass, propName, parentResolver);
		}
		
		/// <summary>
		/// Swaps the definition only while this object still holds oldDef, so a notification about
		/// another definition changes nothing.
		/// </summary>
		internal void OnDefinitionChanged(PropDefinition oldDef, PropDefinition newDef)
		{
			if (m_Definition == oldDef)
			{
				m_Definition = newDef;
			}
		}

		/// <summary>
		/// Renames only while the current name matches oldName.
		/// </summary>
		internal void OnPropertyNameChanged(string oldName, string newName)
		{
			if (m_PropertyName == oldName)
			{
				m_PropertyName = newName;
			}
		}
		#endregion

		/// <summary>
		/// Adds the resolver to each array whose interface it implements. The as casts yield null
		/// for the other interfaces, and those Add overloads ignore null. Resource manager
		/// resolvers need their own overload.
		/// </summary>
		public void Add(IResolver resolver)
		{
			Add(resolver as IApplyResolver);
			Add(resolver as IDefaultResolver);
			Add(resolver as IReadOnlyResolver);
			Add(resolver as IVisibleResolver);
			Add(resolver as IValuesResolver);
			Add(resolver as IInitialValueResolver);
			Add(resolver as IValidResolver);
			Add(resolver as IAfterSetValueHandler);
		}

		/// <summary>
		/// Null and an instance already present are ignored, so adding the same object twice does
		/// nothing. Only the default, read-only, valid, apply and visible kinds add dependency
		/// names.
		/// </summary>
		public void Add(IDefaultResolver value)
		{
			if (value != null && !m_DefaultResolvers.Contains(value))
			{
				Add(ref m_DefaultResolvers, value);
				AddDependency(value.GetDependencies());
			}
		}
		public void Add(IReadOnlyResolver value)
		{
			if (value != null && !m_ReadonlyResolvers.Contains(value))
			{
				Add(ref m_ReadonlyResolvers, value);
				AddDependency(value.GetDependencies());
			}
		}
		public void Add(IValidResolver value)
		{
			if (value != null && !m_ValidResolvers.Contains(value))
			{
				Add(ref m_ValidResolvers, value);
				AddDependency(value.GetDependencies());
			}
		}
		public void Add(IApplyResolver value)
		{
			if (value != null && !m_ApplyResolvers.Contains(value))
			{
				Add(ref m_ApplyResolvers, value);
				AddDependency(value.GetDependencies());
			}
		}
		/// <summary>
		/// Values, initial-value and resource resolvers record no dependencies, which matches what
		/// LoadDependencies collects.
		/// </summary>
		public void Add(IValuesResolver value)
		{
			if (value != null && !m_ValuesResolvers.Contains(value))
			{
				Add(ref m_ValuesResolvers, value);
			}
		}
		public void Add(IInitialValueResolver value)
		{
			if (value != null && !m_InitialValueResolvers.Contains(value))
			{
				Add(ref m_InitialValueResolvers, value);
			}
		}
		public void Add(IVisibleResolver value)
		{
			if (value != null && !m_VisibleResolvers.Contains(value))
			{
				Add(ref m_VisibleResolvers, value);
				AddDependency(value.GetDependencies());
			}
		}
		/// <summary>
		/// A handler that also implements the silent interface is appended to both arrays, so the
		/// two arrays keep the same relative order.
		/// </summary>
		public void Add(IAfterSetValueHandler value)
		{
			if (value != null && !m_AfterSetHandlers.Contains(value))
			{
				Add(ref m_AfterSetHandlers, value);

				if (value is IAfterSilentSetValueHandler silent)
				{
					Add(ref m_AfterSilentSetHandlers, silent);
				}
			}
		}

		public void Add(IResourceManagerResolver value)
		{
			if (value != null && !m_ResourceResolvers.Contains(value))
			{
				Add(ref m_ResourceResolvers, value);
			}
		}
        /// <summary>
        /// Appends by inserting at the current length; a null array counts as length 0.
        /// </summary>
        private static void Add<T>(ref T[] array, T value)
		{
			Insert(ref array, array?.Length ?? 0, value);
		}

		/// <summary>
		/// Inserts at the same index into every array the resolver belongs to. The index must lie
		/// in 0..Length for each of those arrays, or an exception is thrown.
		/// </summary>
		public void Insert(IResolver resolver, int index)
		{
			Insert(resolver as IApplyResolver, index);
			Insert(resolver as IDefaultResolver, index);
			Insert(resolver as IReadOnlyResolver, index);
			Insert(resolver as IVisibleResolver, index);
			Insert(resolver as IValuesResolver, index);
			Insert(resolver as IInitialValueResolver, index);
			Insert(resolver as IValidResolver, index);
			Insert(resolver as IAfterSetValueHandler, index);
		}

		public void Insert(IDefaultResolver value, int index)
		{
			if (value != null && !m_DefaultResolvers.Contains(value))
			{
				Insert(ref m_DefaultResolvers, index, value);
				AddDependency(value.GetDependencies());
			}
		}
		public void Insert(IReadOnlyResolver value, int index)
		{
			if (value != null && !m_ReadonlyResolvers.Contains(value))
			{
				Insert(ref m_ReadonlyResolvers, index, value);
				AddDependency(value.GetDependencies());
			}
		}
		public void Insert(IValidResolver value, int index)
		{
			if (value != null && !m_ValidResolvers.Contains(value))
			{
				Insert(ref m_ValidResolvers, index, value);
				AddDependency(value.GetDependencies());
			}
		}
		public void Insert(IApplyResolver value, int index)
		{
			if (value != null && !m_ApplyResolvers.Contains(value))
			{
				Insert(ref m_ApplyResolvers, index, value);
				AddDependency(value.GetDependencies());
			}
		}
		public void Insert(IValuesResolver value, int index)
		{
			if (value != null && !m_ValuesResolvers.Contains(value))
			{
				Insert(ref m_ValuesResolvers, index, value);
			}
		}
		public void Insert(IInitialValueResolver value, int index)
		{
			if (value != null && !m_InitialValueResolvers.Contains(value))
			{
				Insert(ref m_InitialValueResolvers, index, value);
			}
		}
		public void Insert(IVisibleResolver value, int index)
		{
			if (value != null && !m_VisibleResolvers.Contains(value))
			{
				Insert(ref m_VisibleResolvers, index, value);
				AddDependency(value.GetDependencies());
			}
		}
		/// <summary>
		/// The silent array is rebuilt from the whole handler array, so its order follows the new
		/// insert position instead of putting the handler at the end.
		/// </summary>
		public void Insert(IAfterSetValueHandler value, int index)
		{
			if (value != null && !m_AfterSetHandlers.Contains(value))
			{
				Insert(ref m_AfterSetHandlers, index, value);

				if (value is IAfterSilentSetValueHandler)
				{
					m_AfterSilentSetHandlers = Array.Empty<IAfterSilentSetValueHandler>();
					foreach (IAfterSilentSetValueHandler silent in m_AfterSetHandlers.OfType<IAfterSilentSetValueHandler>())
					{
						Add(ref m_AfterSilentSetHandlers, silent);
					}
				}
			}
		}
		
		public void Insert(IResourceManagerResolver value, int index)
		{
			if (value != null && !m_ResourceResolvers.Contains(value))
			{
				Insert(ref m_ResourceResolvers, index, value);
			}
		}
		
        /// <summary>
        /// Builds a new array one item longer: the items before index, then the value, then the
        /// rest shifted right. Example: [A,B,C] with index 1 and X copies A, puts X at 1 and copies
        /// B,C to 2 and 3, giving [A,X,B,C]. The index must lie in 0..Length. A null array becomes
        /// a one-item array.
        /// </summary>
        private static void Insert<T>(ref T[] array, int index, T value)
		{
			if (array != null)
			{
				T[] newArray = new T[array.Length + 1];
				if (index > 0)
				{
					Array.Copy(array, newArray, index);
				}

				newArray[index] = value;
				if (index < array.Length)
				{
					Array.Copy(array, index, newArray, index + 1, array.Length - index);
				}
				array = newArray;
			}
			else
			{
				array = new T[] { value };
			}
		}

		/// <summary>
		/// Removes by Equals. Dependency names already recorded stay until LoadDependencies runs
		/// again.
		/// </summary>
		public void Remove(IDefaultResolver value)
		{
			Remove(ref m_DefaultResolvers, value);
		}
		public void Remove(IReadOnlyResolver value)
		{
			Remove(ref m_ReadonlyResolvers, value);
		}
		public void Remove(IValidResolver value)
		{
			Remove(ref m_ValidResolvers, value);
		}
		public void Remove(IApplyResolver value)
		{
			Remove(ref m_ApplyResolvers, value);
		}
		public void Remove(IValuesResolver value)
		{
			Remove(ref m_ValuesResolvers, value);
		}
		public void Remove(IInitialValueResolver value)
		{
			Remove(ref m_InitialValueResolvers, value);
		}
		public void Remove(IVisibleResolver value)
		{
			Remove(ref m_VisibleResolvers, value);
		}
		/// <summary>
		/// Also drops the handler from the silent array when it implements that interface.
		/// </summary>
		public void Remove(IAfterSetValueHandler value)
		{
			Remove(ref m_AfterSetHandlers, value);

			if (value is IAfterSilentSetValueHandler silent)
			{
				Remove(ref m_AfterSilentSetHandlers, silent);
			}
		}

		public void Remove(IResourceManagerResolver value)
		{
			Remove(ref m_ResourceResolvers, value);
		}
        /// <summary>
        /// Keeps every item not equal to value, so every copy of value goes. An empty result
        /// becomes the shared Array.Empty instance. A value that is not present still produces a
        /// new array with the same items.
        /// </summary>
        private static void Remove<T>(ref T[] array, T value)
		{
			if (array != null && array.Length > 0)
			{
				T[] newArray = array.Where(t => !Equals(t, value)).ToArray();
				array = (newArray.Length == 0) ? Array.Empty<T>() : newArray;
			}
		}


		/// <summary>
		/// Custom resolvers named by attributes are created from their type names and added before
		/// the factory resolvers, so they come first in first-match lookups. They are skipped when
		/// no factory is found for objectClass. m_Definition is not set here.
		/// </summary>
		public void SetResolvers(string objectClass, PropDefinition value, IParentResolver parentResolver)
		{
			if (m_ResolverFactory == null)
			{
				SetResolverFactory(objectClass);
			}

			if (m_ResolverFactory != null && value.Attributes != null)
			{
				foreach (CustomResolverAttribute attr in value.Attributes.OfType<CustomResolverAttribute>())
				{
					Add((IResolver)Activator.CreateInstance(TypeLoader.GetType(attr.ClassName, attr.AssemblyName)));
				}
			}

			SetResolvers(objectClass, value.Name, parentResolver);
		}
		
		/// <summary>
		/// Replaces any existing factory before resolving; parentFirst decides where the parent
		/// default resolver goes.
		/// </summary>
		public void SetResolvers(string objectClass, string propName, IParentResolver parentResolver,
								 IResolverFactory resolverFactory, bool parentFirst)
		{
			m_ResolverFactory = resolverFactory;
			SetResolvers(objectClass, propName, parentResolver, parentFirst);
		}

		public void SetResolvers(string objectClass, string propName, IParentResolver parentResolver,
								 IResolverFactory resolverFactory)
		{
			m_ResolverFactory = resolverFactory;
			SetResolvers(objectClass, propName, parentResolver);
		}

		/// <summary>
		/// Puts the parent default resolver last.
		/// </summary>
		public void SetResolvers(string objectClass, string propName, IParentResolver parentResolver)
		{
			SetResolvers(objectClass, propName, parentResolver, false);
		}

		
		/// <summary>
		/// The order of the Add calls sets priority: custom resolvers come before standard ones,
		/// and the parent default resolver comes first or last depending on parentFirst. Default
		/// values, initial values and resource managers take the first hit, so a parent placed
		/// first overrides the factory defaults. Factory results that are null or already present
		/// are skipped by Add.
		/// </summary>
		public void SetResolvers(string objectClass, string propName, IParentResolver parentResolver,
								 bool parentFirst)
		{
			m_PropertyName = propName;

			if (parentFirst && parentResolver != null)
			{
				Add((IDefaultResolver)WithParentDefaultResolver.Get(parentResolver));
			}

			if (m_ResolverFactory == null)
			{
				SetResolverFactory(objectClass);
			}

			if (m_ResolverFactory != null)
			{
				Add(m_ResolverFactory.GetCustomDefaultResolver(propName));
				Add(m_ResolverFactory.GetCustomVisibleResolver(propName));
				Add(m_ResolverFactory.GetCustomReadOnlyResolver(propName));
				Add(m_ResolverFactory.GetCustomValidResolver(propName));
				Add(m_ResolverFactory.GetCustomApplyResolver(propName));
				Add(m_ResolverFactory.GetCustomValuesResolver(propName));
				Add(m_ResolverFactory.GetOnAfterSetValueHandler(propName));
				Add(m_ResolverFactory.GetDefaultResolver(propName));
				Add(m_ResolverFactory.GetVisibleResolver(propName));
				Add(m_ResolverFactory.GetReadOnlyResolver(propName));
				Add(m_ResolverFactory.GetValidResolver(propName));
				Add(m_ResolverFactory.GetApplyResolver(propName));
				Add(m_ResolverFactory.GetValuesResolver(propName));
				Add(m_ResolverFactory.GetResourceManagerResolver(propName));
				// Initial-value resolvers come only from factories that implement the extended
				// interface, and here the standard one is added before the custom one.
				if (m_ResolverFactory is IResolverFactory_v2 v2)
				{
					Add(v2.GetInitialValueResolver(propName));
					Add(v2.GetCustomInitialValueResolver(propName));
				}
			}

			if (!parentFirst && parentResolver != null)
			{
				Add((IDefaultResolver)WithParentDefaultResolver.Get(parentResolver));
			}

			// Rebuilds the dependency list from scratch, so it reflects the final set, including
			// resolvers added by earlier calls.
			LoadDependencies();
		}

		/// <summary>
		/// A null result makes SetResolvers skip its factory step.
		/// </summary>
		public void SetResolverFactory(string objectClass)
		{
			m_ResolverFactory = PropObjResolverFactory.GetResolver(objectClass);
		}

		/// <summary>
		/// Wraps every resolver so each property name it reads or reports passes through
		/// renameFunc. Calling this twice nests the wrappers, so names pass through renameFunc
		/// twice. Dependencies are rebuilt afterwards because the wrappers report renamed names.
		/// </summary>
		public void WrapRename(Func<string, string> renameFunc)
        {
			m_DefaultResolvers = m_DefaultResolvers.Select(r => new DefaultResolverRenameWrapper(r, renameFunc)).ToArray();
			m_ReadonlyResolvers = m_ReadonlyResolvers.Select(r => new ReadonlyResolverRenameWrapper(r, renameFunc)).ToArray();
			m_ValidResolvers = m_ValidResolvers.Select(r => new ValidResolverRenameWrapper(r, renameFunc)).ToArray();
			m_ApplyResolvers = m_ApplyResolvers.Select(r => new ApplyResolverRenameWrapper(r, renameFunc)).ToArray();
            m_VisibleResolvers = m_VisibleResolvers.Select(r => new VisibleResolverRenameWrapper(r, renameFunc)).ToArray();
            m_ValuesResolvers = m_ValuesResolvers.Select(r => new ValuesResolverRenameWrapper(r, renameFunc)).ToArray();
            m_AfterSetHandlers = m_AfterSetHandlers.Select(r => new AfterSetHandlerRenameWrapper(r, renameFunc)).ToArray();
            m_AfterSilentSetHandlers = m_AfterSilentSetHandlers.Select(r => new AfterSilentSetHandlerRenameWrapper(r, renameFunc)).ToArray();
            m_InitialValueResolvers = m_InitialValueResolvers.Select(r => new InitialValueResolverRenameWrapper(r, renameFunc)).ToArray();
			LoadDependencies();
		}

		#region IDependency

		/// <summary>
		/// Duplicates are skipped; a null array takes the single-item path of Insert.
		/// </summary>
		public void AddDependency(string propName)
		{
			if (m_Dependencies == null || !m_Dependencies.Contains(propName))
			{
				Add(ref m_Dependencies, propName);
			}
		}

		/// <summary>
		/// Removes every matching entry.
		/// </summary>
		public void RemoveDependency(string propName)
		{
			Remove(ref m_Dependencies, propName);
		}

		/// <summary>
		/// A null array, which resolvers and rename wrappers may return, adds nothing.
		/// </summary>
		public void AddDependency(string[] propName)
		{
			if (propName != null)
			{
				foreach (string prop in propName)
				{
					AddDependency(prop);
				}
			}
		}

		#endregion //IDependency

		#region IDefaultResolver Members

		/// <summary>
		/// True whenever the definition carries the NoCacheDefault flag, whatever its value; the
		/// cache calls then get true for their scoped argument.
		/// </summary>
		private bool UseScopedCache => m_Definition?.HasFlag("NoCacheDefault") ?? false;

		/// <summary>
		/// Caching is on when there is no definition or the flag is missing. The flag turns caching
		/// off only when its value is Never. Example: the flag with any other value gives UseCache
		/// true and UseScopedCache true.
		/// </summary>
		private bool UseCache
        {
			get
			{
				if (m_Definition == null)
				{
					return true;
				}

				return !m_Definition.HasFlag("NoCacheDefault", out string value) ||
				!value.Equals("Never");
			}
		}

		/// <summary>
		/// Returns the cached outcome when there is one. Otherwise the first resolver that reports
		/// a value wins, and later ones are not asked. Both a found value and a miss are cached, so
		/// a miss also short-circuits the next call for the same bag and property. An exception
		/// from a resolver is logged, nothing is cached, and the call reports no value.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			bool result;
			if (UseCache && ResolversCache.Instance.TryGetDefaultValue(UseScopedCache, properties, m_PropertyName, out value, out result))
			{
				return result;
			}
			try
			{
				foreach (IDefaultResolver resolver in m_DefaultResolvers)
				{
					// Resolvers that implement IDefaultResolver2 also receive the definition.
					if ((resolver is IDefaultResolver2 resolver2)
						? resolver2.GetDefaultValue(properties, m_Definition, out value)
						: resolver.GetDefaultValue(properties, out value))
					{
						// Boxed value types pass through PropDefinition.GetCachedValueType before
						// they are stored or returned.
						if (value != null && value.GetType().IsValueType)
						{
							value = PropDefinition.GetCachedValueType(value.GetType(), value);
						}
						if (UseCache)
						{
							// Conversion happens only when caching is on, so with the cache off
							// the resolver's value is returned unconverted.
							m_Definition?.ConvertToProperType(properties, ref value, true);
							ResolversCache.Instance.SetDefaultValue(UseScopedCache, properties, m_PropertyName, value, true);
						}
						return true;
					}
				}
				if (UseCache)
				{
					ResolversCache.Instance.SetDefaultValue(UseScopedCache, properties, m_PropertyName, null, false);
				}
			}
			catch (Exception exc)
			{
				ExceptionManager.LogException(exc);
			}
			// Reached on a miss and after an exception; the out value must be set in both cases.
			value = null;
			return false;
		}
		#endregion //IDefaultResolver Members


		#region IValidResolver Members

		internal bool HasValidResolver()
		{
			return m_ValidResolvers.Length > 0;
		}

		/// <summary>
		/// Matches the exact runtime type only; subclasses and rename wrappers do not match.
		/// </summary>
		public bool HasValidResolver(Type type)
		{
			foreach (IValidResolver resolver in m_ValidResolvers)
			{
				if (resolver.GetType().Equals(type))
				{
					return true;
				}
			}
			return false;
		}

		#endregion //IValidResolver Members

		#region IReadOnlyResolver Members

		/// <summary>
		/// Read-only as soon as any resolver says so; with no resolvers the answer is false. An
		/// exception is logged and gives false without caching.
		/// </summary>
		public bool IsReadOnly(IPropertyBag properties)
		{
			bool result;
			if (UseCache && ResolversCache.Instance.TryGetIsReadonly(UseScopedCache, properties, m_PropertyName, out result))
			{
				return result;
			}
			try
			{
				foreach (IReadOnlyResolver resolver in m_ReadonlyResolvers)
				{
					if (resolver.IsReadOnly(properties))
					{
						if (UseCache)
						{
							ResolversCache.Instance.SetIsReadonly(UseScopedCache, properties, m_PropertyName, true);
						}
						return true;
					}
				}
				if (UseCache)
				{
					ResolversCache.Instance.SetIsReadonly(UseScopedCache, properties, m_PropertyName, false);
				}
			}
			catch (Exception exc)
			{
				ExceptionManager.LogException(exc);
			}
			return false;
		}

		#endregion //IReadOnlyResolver Members

		#region IValidResolver Members

		/// <summary>
		/// Every resolver must accept the value, and the first rejection ends the loop. Nothing is
		/// cached, because the answer depends on the value. An exception is logged and the value
		/// counts as valid.
		/// </summary>
		public bool IsValid(IPropertyBag properties, object value)
		{
			try
			{
				foreach (IValidResolver resolver in m_ValidResolvers)
				{
					if (!resolver.IsValid(properties, value))
						return false;
				}
			}
			catch (Exception exc)
			{
				ExceptionManager.LogException(exc);
			}
			return true;
		}
		#endregion //IValidResolver Members	

		#region IVisibleResolver Members

		/// <summary>
		/// Visible only if every resolver agrees; the first false is cached and returned. No
		/// resolvers, or an exception, gives true.
		/// </summary>
		public bool IsVisible(IPropertyBag properties)
		{
			bool result;
			if (UseCache && ResolversCache.Instance.TryGetIsVisible(UseScopedCache, properties, m_PropertyName, out result))
			{
				return result;
			}
			try
			{
				foreach (IVisibleResolver resolver in m_VisibleResolvers)
				{
					if (!(resolver is IVisibleResolver2 resolver2
						? resolver2.IsVisible(properties, m_Definition)
						: resolver.IsVisible(properties)))
					{
						if (UseCache)
						{
							ResolversCache.Instance.SetIsVisible(UseScopedCache, properties, m_PropertyName, false);
						}
						return false;
					}
				}
				if (UseCache)
				{
					ResolversCache.Instance.SetIsVisible(UseScopedCache, properties, m_PropertyName, true);
				}
			}
			catch (Exception exc)
			{
				ExceptionManager.LogException(exc);
			}
			return true;
		}

		#endregion //IVisibleResolver Members

		#region IApplyResolver Members

		/// <summary>
		/// Same all-must-agree rule as IsVisible, but without the definition overload.
		/// </summary>
		public bool IsApplicable(IPropertyBag properties)
		{
			bool result;
			if (UseCache && ResolversCache.Instance.TryGetIsApplicable(UseScopedCache, properties, m_PropertyName, out result))
			{
				return result;
			}
			try
			{
				foreach (IApplyResolver resolver in m_ApplyResolvers)
				{
					if (!resolver.IsApplicable(properties))
					{
						if (UseCache)
						{
							ResolversCache.Instance.SetIsApplicable(UseScopedCache, properties, m_PropertyName, false);
						}
						return false;
					}
				}
				if (UseCache)
				{
					ResolversCache.Instance.SetIsApplicable(UseScopedCache, properties, m_PropertyName, true);
				}
			}
			catch (Exception exc)
			{
				ExceptionManager.LogException(exc);
			}
			return true;
		}
        #endregion //IApplyResolver Members		
		

		/// <summary>
		/// Returns the live array, not a copy.
		/// </summary>
		public string[] GetDependencies()
		{
			return m_Dependencies;
		}

		#region IValuesResolver Members
		public bool HasValueResolvers => m_ValuesResolvers.Length > 0;

		/// <summary>
		/// Lazy iterator: the resolvers run only as the caller enumerates. Each item is checked
		/// with IsValid. With two or more resolvers, values are de-duplicated through a HashSet, so
		/// the first resolver to offer a value keeps its item; with one or none, de-duplication is
		/// skipped.
		/// </summary>
		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag properties)
		{
			if (m_ValuesResolvers.Length < 2)
			{
				foreach (IValuesResolver resolver in m_ValuesResolvers)
				{
					foreach (ValuesItem item in resolver.GetValues(properties))
					{
						if (IsValid(properties, item.Value))
							yield return item;
					}
				}
			}
			else
			{
				System.Collections.Generic.HashSet<object> values = new System.Collections.Generic.HashSet<object>();
				foreach (IValuesResolver resolver in m_ValuesResolvers)
				{
					foreach (ValuesItem item in resolver.GetValues(properties))
					{
						if (values.Add(item.Value) && IsValid(properties, item.Value))
							yield return item;
					}
				}
			}
		}

		/// <summary>
		/// True if any resolver supports non-exclusive values; an exception is logged and gives
		/// false.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			try
			{
				foreach (IValuesResolver resolver in m_ValuesResolvers)
				{
					if (resolver.GetNonExclusiveValuesSupported())
					{
						return true;
					}
				}
			}
			catch (Exception exc)
			{
				ExceptionManager.LogException(exc);
			}
			return false;
		}

		/// <summary>
		/// Tries each resolver's name lookup first, then, for non-exclusive values, the
		/// definition's type converter. As a last step a numeric string is accepted when its int
		/// maps back to a known name: "3" gives 3 only if GetNameFromValue(3) is not UNKNOWN_NAME.
		/// Otherwise the result is null.
		/// </summary>
		public object GetValueFromName(string name)
		{
			try
			{
				foreach (IValuesResolver resolver in m_ValuesResolvers)
				{
					object value = resolver.GetValueFromName(name);
					if (value != null)
						return value;
				}
				if (GetNonExclusiveValuesSupported() && m_Definition != null)
				{
					if (m_Definition.PropertyConverter.CanConvertFrom(typeof(string)))
					{
						return m_Definition.PropertyConverter.ConvertFromString(name);
					}
				}
			}
			catch (Exception exc)
			{
				ExceptionManager.LogException(exc);
			}
			// Runs even after an exception above was logged.
			if (int.TryParse(name, out int val) && GetNameFromValue(val) != UNKNOWN_NAME)
				return val;

			return null;
		}

		/// <summary>
		/// A resolver's name is accepted only if the same resolver maps it back to a non-null
		/// value, which rejects names produced for values the resolver does not know. Falls back to
		/// the converter for non-exclusive values, and to UNKNOWN_NAME otherwise.
		/// </summary>
		public string GetNameFromValue(object value)
		{
			try
			{
				foreach (IValuesResolver resolver in m_ValuesResolvers)
				{
					string name = resolver.GetNameFromValue(value);
					if (resolver.GetValueFromName(name) != null)
					{
						return name;
					}

				}
				if (GetNonExclusiveValuesSupported() && m_Definition != null)
				{
					if (m_Definition.PropertyConverter.CanConvertTo(typeof(string)))
					{
						return m_Definition.PropertyConverter.ConvertToString(value);
					}
				}
			}
			catch (Exception exc)
			{
				ExceptionManager.LogException(exc);
			}
			return UNKNOWN_NAME;
		}


		#endregion //IValuesResolver Members

		#region IInitialValueResolver Members

		/// <summary>
		/// The first resolver that reports a value wins. Exceptions from resolvers are not caught
		/// here, unlike in the other lookups.
		/// </summary>
		public bool GetInitialValue(IPropertyBag properties, out object value)
		{
			value = null;
			foreach (IInitialValueResolver resolver in m_InitialValueResolvers)
			{
				if (resolver.GetInitialValue(properties, out object localValue))
				{
					value = localValue;
					return true;
				}
			}
			return false;
		}
		#endregion

		#region IAfterSetValueHandler Members

		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			OnAfterSetValueHandler(properties, e, m_AfterSetHandlers);
		}

		/// <summary>
		/// One try wraps the whole loop, so a handler that throws is logged and the handlers after
		/// it are not called for that event.
		/// </summary>
		private static void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e, IAfterSetValueHandler[] handlers)
		{
			try
			{
				foreach (IAfterSetValueHandler resolver in handlers)
				{
					resolver.OnAfterSetValueHandler(properties, e);
				}
			}
			catch (Exception exc)
			{
				ExceptionManager.LogException(exc);
			}
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			OnAfterResetValueHandler(properties, e, m_AfterSetHandlers);
		}

		private static void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e, IAfterSetValueHandler[] handlers)
		{
			try
			{
				foreach (IAfterSetValueHandler resolver in handlers)
				{
					resolver.OnAfterResetValueHandler(properties, e);
				}
			}
			catch (Exception exc)
			{
				ExceptionManager.LogException(exc);
			}
		}


		/// <summary>
		/// Builds a new wrapper around the current silent array on every read; returns null when
		/// there are no silent handlers, so callers can test for null.
		/// </summary>
		public IAfterSilentSetValueHandler SilentHandler => (m_AfterSilentSetHandlers.Length > 0) ?
				new _SilentHandler(m_AfterSilentSetHandlers) :
				null;

		/// <summary>
		/// Runs only the silent handlers, through the same static loops used for the full set.
		/// </summary>
		private class _SilentHandler : IAfterSilentSetValueHandler
		{
			private IAfterSilentSetValueHandler[] m_AfterSilentSetHandlers;

			public _SilentHandler(IAfterSilentSetValueHandler[] afterSilentSetHandlers)
			{
				m_AfterSilentSetHandlers = afterSilentSetHandlers;
			}

			void IAfterSetValueHandler.OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
				=> OnAfterResetValueHandler(properties, e, m_AfterSilentSetHandlers);

			void IAfterSetValueHandler.OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
				=> OnAfterSetValueHandler(properties, e, m_AfterSilentSetHandlers);
		}

		#endregion

		#region IResourceManagerResolver Members

		/// <summary>
		/// The first non-null ResourceManager wins; no resolvers or an exception gives null.
		/// </summary>
		public ResourceManager GetResourceManager()
		{
			try
			{
				foreach (IResourceManagerResolver resolver in m_ResourceResolvers)
				{
					ResourceManager resources = resolver.GetResourceManager();
					if (resources != null)
					{
						return resources;
					}
				}
			}
			catch (Exception exc)
			{
				ExceptionManager.LogException(exc);
			}
			return null;
		}

		#endregion //IResourceManagerResolver Members

        #region helper Methods

        /// <summary>
        /// Clears the list and refills it from the five resolver kinds that carry dependencies, in
        /// array order, which drops names left by removed resolvers.
        /// </summary>
        private void LoadDependencies()
        {
            m_Dependencies = Array.Empty<string>();
            foreach (IDefaultResolver resolver in m_DefaultResolvers)
            {
                AddDependency(resolver.GetDependencies());
            }
            foreach (IReadOnlyResolver resolver in m_ReadonlyResolvers)
            {
                AddDependency(resolver.GetDependencies());
            }
            foreach (IValidResolver resolver in m_ValidResolvers)
            {
                AddDependency(resolver.GetDependencies());
            }
            foreach (IApplyResolver resolver in m_ApplyResolvers)
            {
                AddDependency(resolver.GetDependencies());
            }
            foreach (IVisibleResolver resolver in m_VisibleResolvers)
            {
                AddDependency(resolver.GetDependencies());
            }

        }
        #endregion //helper Methods


        #region Wraps

        /// <summary>
        /// Passes every call to the wrapped bag after mapping the property name with the rename
        /// function; Reset takes no name and is forwarded as is.
        /// </summary>
        private class PropertyBagRenameWrapper : IPropertyBag
		{
			private readonly IPropertyBag m_BaseProperties;
			private readonly Func<string, string> m_RenameFunc;
			public PropertyBagRenameWrapper(IPropertyBag baseProperties, Func<string, string> renameFunc)
			{
				this.m_BaseProperties = baseProperties;
				this.m_RenameFunc = renameFunc;
			}
			public object GetPropertyValue(string propName)
			{
				return this.m_BaseProperties.GetPropertyValue(this.m_RenameFunc(propName));
			}

			public T GetPropertyValue<T>(string propName)
			{
				return this.m_BaseProperties.GetPropertyValue<T>(this.m_RenameFunc(propName));
			}

			public bool IsPropertyDefault(string propName)
			{
				return this.m_BaseProperties.IsPropertyDefault(this.m_RenameFunc(propName));
			}

			public void Reset()
			{
				this.m_BaseProperties.Reset();
			}

			public void ResetProperty(string propName)
			{
				this.m_BaseProperties.ResetProperty(this.m_RenameFunc(propName));
			}

			public void SetPropertyValue(string propName, object value)
			{
				this.m_BaseProperties.SetPropertyValue(this.m_RenameFunc(propName), value);
			}
		}

		/// <summary>
		/// Implements IDefaultResolver2, so GetDefaultValue above always calls the definition
		/// overload, which forwards the definition only when the wrapped resolver accepts it.
		/// </summary>
		private class DefaultResolverRenameWrapper : IDefaultResolver2, IDefaultResolver, IResolver
		{
			private readonly IDefaultResolver m_BaseResolver;
			private readonly Func<string, string> m_RenameFunc;
			public DefaultResolverRenameWrapper(IDefaultResolver baseResolver, Func<string, string> renameFunc)
			{
				this.m_BaseResolver = baseResolver;
				this.m_RenameFunc = renameFunc;
			}

			public bool GetDefaultValue(IPropertyBag properties, PropDefinition definition, out object value)
			{
				PropertyBagRenameWrapper wrappedProps = new PropertyBagRenameWrapper(properties, this.m_RenameFunc);

				if (this.m_BaseResolver is IDefaultResolver2 resolver2)
				{
					return resolver2.GetDefaultValue(wrappedProps, definition, out value);
				}

				return this.m_BaseResolver.GetDefaultValue(wrappedProps, out value);
			}

			public bool GetDefaultValue(IPropertyBag properties, out object value)
			{
				PropertyBagRenameWrapper wrappedProps = new PropertyBagRenameWrapper(properties, this.m_RenameFunc);
				return this.m_BaseResolver.GetDefaultValue(wrappedProps, out value);
			}

			/// <summary>
			/// Returns the renamed names; a null from the base resolver passes through as null.
			/// </summary>
			public string[] GetDependencies()
			{
				string[] dependencies = this.m_BaseResolver.GetDependencies();
				return dependencies?.Select(n => this.m_RenameFunc(n)).ToArray();
			}
		}

		private class ReadonlyResolverRenameWrapper : IReadOnlyResolver, IResolver
		{
			private readonly IReadOnlyResolver m_BaseResolver;
			private readonly Func<string, string> m_RenameFunc;
			public ReadonlyResolverRenameWrapper(IReadOnlyResolver baseResolver, Func<string, string> renameFunc)
			{
				this.m_BaseResolver = baseResolver;
				this.m_RenameFunc = renameFunc;
			}

			public bool IsReadOnly(IPropertyBag properties)
			{
				PropertyBagRenameWrapper wrappedProps = new PropertyBagRenameWrapper(properties, this.m_RenameFunc);
				return this.m_BaseResolver.IsReadOnly(wrappedProps);
			}

			public string[] GetDependencies()
			{
				string[] dependencies = this.m_BaseResolver.GetDependencies();
				return dependencies?.Select(n => this.m_RenameFunc(n)).ToArray();
			}
		}

		private class ValidResolverRenameWrapper : IValidResolver, IResolver
		{
			private readonly IValidResolver m_BaseResolver;
			private readonly Func<string, string> m_RenameFunc;
			public ValidResolverRenameWrapper(IValidResolver baseResolver, Func<string, string> renameFunc)
			{
				this.m_BaseResolver = baseResolver;
				this.m_RenameFunc = renameFunc;
			}

			public bool IsValid(IPropertyBag properties, object value)
			{
				PropertyBagRenameWrapper wrappedProps = new PropertyBagRenameWrapper(properties, this.m_RenameFunc);
				return this.m_BaseResolver.IsValid(wrappedProps, value);
			}

			public string[] GetDependencies()
			{
				string[] dependencies = this.m_BaseResolver.GetDependencies();
				return dependencies?.Select(n => this.m_RenameFunc(n)).ToArray();
			}
		}

		private class ApplyResolverRenameWrapper : IApplyResolver, IResolver
		{
			private readonly IApplyResolver m_BaseResolver;
			private readonly Func<string, string> m_RenameFunc;
			public ApplyResolverRenameWrapper(IApplyResolver baseResolver, Func<string, string> renameFunc)
			{
				this.m_BaseResolver = baseResolver;
				this.m_RenameFunc = renameFunc;
			}

			public bool IsApplicable(IPropertyBag properties)
			{
				PropertyBagRenameWrapper wrappedProps = new PropertyBagRenameWrapper(properties, this.m_RenameFunc);
				return this.m_BaseResolver.IsApplicable(wrappedProps);
			}

			public string[] GetDependencies()
			{
				string[] dependencies = this.m_BaseResolver.GetDependencies();
				return dependencies?.Select(n => this.m_RenameFunc(n)).ToArray();
			}
		}

		/// <summary>
		/// Implements IVisibleResolver2 for the same reason as the default wrapper: IsVisible above
		/// then always passes the definition, and it reaches the base resolver only if that
		/// resolver takes it.
		/// </summary>
		private class VisibleResolverRenameWrapper : IVisibleResolver2, IVisibleResolver, IResolver
		{
			private readonly IVisibleResolver m_BaseResolver;
			private readonly Func<string, string> m_RenameFunc;
			public VisibleResolverRenameWrapper(IVisibleResolver baseResolver, Func<string, string> renameFunc)
			{
				this.m_BaseResolver = baseResolver;
				this.m_RenameFunc = renameFunc;
			}

			public bool IsVisible(IPropertyBag properties, PropDefinition definition)
			{
				PropertyBagRenameWrapper wrappedProps = new PropertyBagRenameWrapper(properties, this.m_RenameFunc);

				if (this.m_BaseResolver is IVisibleResolver2 resolver2)
				{
					return resolver2.IsVisible(wrappedProps, definition);
				}

				return this.m_BaseResolver.IsVisible(wrappedProps);
			}

			public bool IsVisible(IPropertyBag properties)
			{
				PropertyBagRenameWrapper wrappedProps = new PropertyBagRenameWrapper(properties, this.m_RenameFunc);
				return this.m_BaseResolver.IsVisible(wrappedProps);
			}

			public string[] GetDependencies()
			{
				string[] dependencies = this.m_BaseResolver.GetDependencies();
				return dependencies?.Select(n => this.m_RenameFunc(n)).ToArray();
			}
		}

		/// <summary>
		/// Only GetValues takes a bag, so it alone is wrapped; the name and value mappings pass
		/// straight through.
		/// </summary>
		private class ValuesResolverRenameWrapper : IValuesResolver, IResolver
		{
			private readonly IValuesResolver m_BaseResolver;
			private readonly Func<string, string> m_RenameFunc;
			public ValuesResolverRenameWrapper(IValuesResolver baseResolver, Func<string, string> renameFunc)
			{
				this.m_BaseResolver = baseResolver;
				this.m_RenameFunc = renameFunc;
			}

			public string GetNameFromValue(object value)
            {
				return this.m_BaseResolver.GetNameFromValue(value);
            }

			public bool GetNonExclusiveValuesSupported()
			{
				return this.m_BaseResolver.GetNonExclusiveValuesSupported();
			}

			public object GetValueFromName(string name)
			{
				return this.m_BaseResolver.GetValueFromName(name);
			}

			public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag properties)
            {
				PropertyBagRenameWrapper wrappedProps = new PropertyBagRenameWrapper(properties, this.m_RenameFunc);
				return this.m_BaseResolver.GetValues(wrappedProps);
			}
		}

		/// <summary>
		/// Forwards both events with a bag that renames property names.
		/// </summary>
		private class AfterSetHandlerRenameWrapper : IAfterSetValueHandler
		{
			private readonly IAfterSetValueHandler m_BaseResolver;
			private readonly Func<string, string> m_RenameFunc;
			public AfterSetHandlerRenameWrapper(IAfterSetValueHandler baseResolver, Func<string, string> renameFunc)
			{
				this.m_BaseResolver = baseResolver;
				this.m_RenameFunc = renameFunc;
			}

            public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
            {
				PropertyBagRenameWrapper wrappedProps = new PropertyBagRenameWrapper(properties, this.m_RenameFunc);
				this.m_BaseResolver.OnAfterResetValueHandler(wrappedProps, e);
			}

            public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
            {
				PropertyBagRenameWrapper wrappedProps = new PropertyBagRenameWrapper(properties, this.m_RenameFunc);
				this.m_BaseResolver.OnAfterSetValueHandler(wrappedProps, e);
			}
        }

		/// <summary>
		/// Wrapper for the silent array, which WrapRename rebuilds separately from the main handler
		/// array.
		/// </summary>
		private class AfterSilentSetHandlerRenameWrapper : IAfterSilentSetValueHandler
		{
			private readonly IAfterSilentSetValueHandler m_BaseResolver;
			private readonly Func<string, string> m_RenameFunc;
			public AfterSilentSetHandlerRenameWrapper(IAfterSilentSetValueHandler baseResolver, Func<string, string> renameFunc)
			{
				this.m_BaseResolver = baseResolver;
				this.m_RenameFunc = renameFunc;
			}

			public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
			{
				PropertyBagRenameWrapper wrappedProps = new PropertyBagRenameWrapper(properties, this.m_RenameFunc);
				this.m_BaseResolver.OnAfterResetValueHandler(wrappedProps, e);
			}

			public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
			{
				PropertyBagRenameWrapper wrappedProps = new PropertyBagRenameWrapper(properties, this.m_RenameFunc);
				this.m_BaseResolver.OnAfterSetValueHandler(wrappedProps, e);
			}
		}

		/// <summary>
		/// Gives the wrapped initial-value resolver a bag that renames property names.
		/// </summary>
		private class InitialValueResolverRenameWrapper : IInitialValueResolver, IResolver
        {
			private readonly IInitialValueResolver m_BaseResolver;
			private readonly Func<string, string> m_RenameFunc;
			public InitialValueResolverRenameWrapper(IInitialValueResolver baseResolver, Func<string, string> renameFunc)
			{
				this.m_BaseResolver = baseResolver;
				this.m_RenameFunc = renameFunc;
			}

            public bool GetInitialValue(IPropertyBag properties, out object value)
            {
				PropertyBagRenameWrapper wrappedProps = new PropertyBagRenameWrapper(properties, this.m_RenameFunc);
				return this.m_BaseResolver.GetInitialValue(wrappedProps, out value);
			}
        }

        #endregion Wraps
	}
}
