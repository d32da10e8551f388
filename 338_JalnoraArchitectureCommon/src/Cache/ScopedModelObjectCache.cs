/*
 * Keeps one object cache per thread behind a stack of disposable scopes: constructing a
 * ScopedModelObjectCache makes it the thread's current scope, and the outermost one builds the
 * SingleInstanceModelObjectCache that does the real storage. Every IKBObjectCache call on a scope
 * checks the current scope's CacheOptions and, unless they are the default, forwards to that inner
 * cache. ScopedModelObjectCacheManager reaches the current scope through TryGet, so code holding
 * only the manager sees a miss or a no-op when no scope is open. CacheOptions carries the size
 * limit and the keep-cached and exclude key lists, built through its static factory methods.
 * Dispose checks each scope's recorded parent entry and throws InvalidOperationException when the
 * order does not match.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Reflection;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Cache
{
	public class ScopedModelObjectCache : IKBObjectCache, IDisposable
	{
		/// <summary>
		/// Private copy of the caller's options, so later changes to IsDefault or MaximumSize on
		/// the caller's object do not reach this scope; the key lists are still shared because
		/// Clone is shallow.
		/// </summary>
		private readonly CacheOptions m_options;
		/// <summary>
		/// Holds exactly one entry after construction: the enclosing scope's options, or null when
		/// no scope was open on the thread. Dispose pops it to tell an outer scope from a nested
		/// one.
		/// </summary>
		private readonly Stack<CacheOptions> m_prevOptions = new Stack<CacheOptions>( );
		private readonly Stack<bool> m_importScope = new Stack<bool>( );

		/// <summary>
		/// Per-thread current scope; each thread starts with null, so a scope opened on one thread
		/// is invisible to others. Every caching call reads options and cache through this field,
		/// not through the instance it was invoked on.
		/// </summary>
		[ThreadStatic] private static ScopedModelObjectCache m_threadScope = null;

		/// <summary>
		/// Set only when this scope is the first one on its thread; a scope constructed while
		/// another is current leaves it null.
		/// </summary>
		private readonly SingleInstanceModelObjectCache m_innerCache;

		public ScopedModelObjectCache( )
			: this( CacheOptions.Default )
		{
		}

		public ScopedModelObjectCache( CacheOptions options )
		{
			m_options = options.Clone( );

			// If this is the first scope in the stack, create the inner cache.
			if ( m_threadScope == null )
			{
				// Increase the recently accessed cache size by x20  when initializing from existing objects (during export) since they are going
				// to be loaded at least twice.
				int intendedCacheSize = options.MaximumSize;
				// Example: MaximumSize 1000 with at least one keep-cached key gives 1000 + 1000 *
				// 20 = 21000 entries; with no keep-cached keys it stays 1000.
				if ( options != null && options.KeepCachedObjects != null && options.KeepCachedObjects.Any( ) )
					intendedCacheSize += (intendedCacheSize * 20);

				// The inner cache is seeded with the keep-cached keys and sized as computed above.
				m_innerCache = new SingleInstanceModelObjectCache( options.KeepCachedObjects, intendedCacheSize );
			}

			// Store the current cache in case we are a nested scope
			m_prevOptions.Push( m_threadScope != null ? m_threadScope.m_options : null );

			// From here on this scope is the thread's current one until it is disposed or another
			// scope is constructed on the same thread.
			m_threadScope = this;
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		private static SingleInstanceModelObjectCache GetCache( )
		{
			// Reads the thread's current scope, which need not be the instance that called, and
			// throws InvalidOperationException if that scope holds no inner cache.
			var simpleObjectCache = m_threadScope.m_innerCache;
			if ( simpleObjectCache == null )
			{
				Debug.Fail( "Expecting caching scope mismatch - current scope does not have a cache but the cache should already be initialized (if we are nested within a scope)" );
				throw new InvalidOperationException( "Expecting caching scope mismatch - current scope does not have a cache but the cache should already be initialized (if we are nested within a scope)" );
			}
			return simpleObjectCache;
		}

		/// <summary>
		/// Both overloads hand out the thread's current scope, or null together with false when
		/// none is open.
		/// </summary>
		internal static bool TryGet( out ScopedModelObjectCache cache )
		{
			cache = m_threadScope;
			return cache != null;
		}

		internal static bool TryGet( out IKBObjectCache cache )
		{
			cache = m_threadScope;
			return cache != null;
		}

		private bool IsCachingEnabled
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get
			{
				// False for CacheOptions.Default, which the parameterless constructor uses, and
				// true for options made by LimitSize, Exclude or KeepCached; when false, every
				// operation below becomes a no-op or a null result.
				return (!m_threadScope.m_options.IsDefault);
			}
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		private void SetCurrentContext( CacheOptions options )
		{
			var simpleObjectCache = GetCache( );
			// Only the size limit is applied here; the key lists and ResetCache are not passed to
			// the inner cache.
			simpleObjectCache.MaximumSize = options.MaximumSize;
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		private void AddKeepCachedObjects( CacheOptions options )
		{
			var simpleObjectCache = GetCache( );
			simpleObjectCache.AddKeepCachedObjects( options.KeepCachedObjects );
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		private void MarkNewContext( )
		{
			var simpleObjectCache = GetCache( );
			simpleObjectCache.PushContext( );
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		public void Clear( )
		{
			// Clear, Delete, Invalidate and every Get and Store member start with this check, so
			// with default options nothing reaches the inner cache and GetCache is never called.
			if ( !IsCachingEnabled ) return;

			// Clear the cache so that in case we got a thread reuse we don't keep the old cache
			var simpleObjectCache = GetCache( );
			simpleObjectCache.Clear( );
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		public void Delete( KBObject obj )
		{
			if ( !IsCachingEnabled ) return;

			var simpleObjectCache = GetCache( );
			simpleObjectCache.Delete( obj );
		}

		/// <summary>
		/// Same behaviour as Delete, reachable only inside the assembly.
		/// </summary>
		[MethodImpl( MethodImplOptions.NoInlining )]
		internal void InternalDelete( KBObject obj )
		{
			if ( !IsCachingEnabled ) return;

			var simpleObjectCache = GetCache( );
			simpleObjectCache.Delete( obj );
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		public void Invalidate( KBObject obj )
		{
			if ( !IsCachingEnabled ) return;

			var simpleObjectCache = GetCache( );
			simpleObjectCache.Invalidate( obj );
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		internal void InternalInvalidate( KBObject obj )
		{
			if ( !IsCachingEnabled ) return;

			var simpleObjectCache = GetCache( );
			simpleObjectCache.Invalidate( obj );
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		KBObject IKBObjectCache.Get( KBModel model, Guid type, int id )
		{
			// Null here reads to the caller as a miss, the same as when the inner cache has
			// nothing to return.
			if ( !IsCachingEnabled ) return null;

			var simpleObjectCache = GetCache( );
			return (simpleObjectCache as IKBObjectCache).Get( model, type, id );
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		IEnumerable<EntityKey> IKBObjectCache.Get( KBModel model, string @namespace, Guid? type, string name )
		{
			// Returns null rather than an empty sequence when caching is disabled.
			if ( !IsCachingEnabled ) return null;

			var simpleObjectCache = GetCache( );
			return (simpleObjectCache as IKBObjectCache).Get( model, @namespace, type, name );
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		KBObject IKBObjectCache.Get( KBModel model, Guid guid )
		{
			if ( !IsCachingEnabled ) return null;

			var simpleObjectCache = GetCache( );
			return (simpleObjectCache as IKBObjectCache).Get( model, guid );
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		void IKBObjectCache.Store( KBObject obj )
		{
			if ( !IsCachingEnabled ) return;

			var simpleObjectCache = GetCache( );
			(simpleObjectCache as IKBObjectCache).Store( obj );
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		void IKBObjectCache.Store( KBModel model, string @namespace, Guid? type, string name, IEnumerable<EntityKey> keys )
		{
			if ( !IsCachingEnabled ) return;

			var simpleObjectCache = GetCache( );
			(simpleObjectCache as IKBObjectCache).Store( model, @namespace, type, name, keys );
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		void IKBObjectCache.UpdateTypeName( KBModel model, EntityKey objKey, string name )
		{
			if ( !IsCachingEnabled ) return;

			var simpleObjectCache = GetCache( );
			(simpleObjectCache as IKBObjectCache).UpdateTypeName( model, objKey, name );
		}

		#region IDisposable Members

		[MethodImpl( MethodImplOptions.NoInlining )]
		public void Dispose( )
		{
			// Taken when a later scope has become current on this thread, so this instance is
			// treated as a nested one being closed.
			if ( m_threadScope != this )
			{
				// We are in the middle of a scope.
				// Restore the previous cache
				#region Cache Scope Mismatch Consistency Check

				// Verify that the stack is not empty - there must be a previous cache in the stack
				if ( m_prevOptions.Count == 0 )
				{
					Debug.Fail( "Caching errer - trying to dispose of a nested scope with a missing parent scope" );
					throw new InvalidOperationException( "Caching errer - trying to dispose of a nested scope with a missing parent scope" );
				}
				// Verify that the cache is not null - if it is we mismath the scopes because we are not at the outer most scope
				var prevOptions = m_prevOptions.Pop( );
				// A null entry means this scope had no parent when created, so it cannot be closed
				// as a nested one.
				if ( prevOptions == null )
				{
					Debug.Fail( "Caching errer - trying to dispose of a nested scope as an outer scope" );
					throw new InvalidOperationException( "Caching errer - trying to dispose of a nested scope as an outer scope" );
				}

				#endregion // Cache Scope Mismatch Consistency Check

				// restore the parent cache context
				m_threadScope.SetCurrentContext( prevOptions );
				// Only the parent's size limit is re-applied to the current scope's cache;
				// m_threadScope is left pointing at the current scope.
				return;
			}

			// We are the last dispose - release the cache
			#region Cache Scope Mismatch Consistency Check

			// Verify that the stack is empty - there may be no nested scopes if we are the outer most scope
			if ( m_prevOptions.Count != 1 )
			{
				Debug.Fail( "Caching errer - trying to dispose of an outer scope with missing nested scopes" );
				throw new InvalidOperationException( "Caching errer - trying to dispose of an outer scope with missing nested scopes" );
			}
			// Verify that the cache is null in the last in the stack - if it is not we missed a nested scope dispose
			var prevOptionsTop = m_prevOptions.Pop( );
			// Only a scope created with no enclosing scope recorded null, so any other value means
			// a nested scope is being disposed while still current, and that throws instead of
			// clearing m_threadScope.
			if ( prevOptionsTop != null )
			{
				Debug.Fail( "Caching errer - trying to dispose of an outer cache with a still nested scope" );
				throw new InvalidOperationException( "Caching errer - trying to dispose of an outer cache with a still nested scope" );
			}

			#endregion // Cache Scope Mismatch Consistency Check

			// Release the hounds - be sure to release the commit caching scope
			m_threadScope = null;
		}
		#endregion // IDisposable Members
	}

	/// <summary>
	/// Settings for one scope: IsDefault switches caching off, MaximumSize sizes the inner cache,
	/// every factory method sets ResetCache, and two key lists name objects to keep cached or to
	/// exclude.
	/// </summary>
	public class CacheOptions
	{
		private List<EntityKey> m_keepCachedObjects;
		private List<EntityKey> m_excludeObjects;

		#region Static properties
		private static int? s_defaultLimit;
		internal static int DefaultCacheLimit
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get
			{
				// Reads the configuration setting once per process and stores it in
				// s_defaultLimit; later calls return the stored value without reading
				// configuration again.
				if ( !s_defaultLimit.HasValue )
				{
					int value;
					var cacheLimitStr = ConfigurationManager.Settings.GetValue<string>( UserConfigurationSettingConstants.ModelObjectCacheLimit, UserConfigurationSettingConstants.Groups.Userbase, "Performance" );
					// If parsing fails, int.TryParse leaves value at 0 and that 0 is what gets
					// stored; Debug.Fail only reports it in debug builds.
					if ( !int.TryParse( cacheLimitStr, out value ) )
						Debug.Fail( "Unable to parse cache limit configuration setting: " + cacheLimitStr );

					s_defaultLimit = value;
				}
				return s_defaultLimit.Value;
			}
		}

		private int m_maximumSize;
		private bool m_resetCache;
		internal static CacheOptions Default
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get
			{
				// A fresh instance on each call, with MaximumSize 0 and no key lists; IsDefault
				// true is what turns caching off in a scope built from it.
				return new CacheOptions( ) { IsDefault = true, ResetCache = false, };
			}
		}
		#endregion // Static properties

		#region Construction
		[MethodImpl( MethodImplOptions.NoInlining )]
		public static CacheOptions LimitSize( int size )
		{
			// Turns caching on with only a size limit and no key lists.
			return new CacheOptions( )
			{
				MaximumSize = size,
				IsDefault = false,
				ResetCache = true,
			};
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static CacheOptions Exclude( IEnumerable<KBObject> excludeObjects )
		{
			var newOptions = new CacheOptions( )
			{
				IsDefault = false,
				ResetCache = true,
			};
			
			// Only each object's Key is stored; the KBObject instances are not kept.
			newOptions.AddExcludeObjects( excludeObjects.Select((obj) => obj.Key) );
			return newOptions;
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static CacheOptions Exclude( KBObject excludeObject )
		{
			var newOptions = new CacheOptions( )
			{
				IsDefault = false,
				ResetCache = true,
			};

			newOptions.AddExcludeObjects( new EntityKey[] { excludeObject.Key } );
			return newOptions;
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		public static CacheOptions KeepCached( EntityKey keepCachedObjectKey )
		{
			var newOptions = new CacheOptions( )
			{
				IsDefault = false,
				ResetCache = true,
			};

			newOptions.AddKeepCachedObjects( new EntityKey[] { keepCachedObjectKey } );
			return newOptions;
		}

		#endregion // Construction

		#region Public Properties
		public int MaximumSize
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return m_maximumSize; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { m_maximumSize = value; }
		}

		public bool ResetCache
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get { return m_resetCache; }
			[MethodImpl( MethodImplOptions.NoInlining )]
			set { m_resetCache = value; }
		}

		public IEnumerable<EntityKey> ExcludeObjects
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get
			{
				// Never null: a list that was never created reads as an empty sequence.
				return (m_excludeObjects == null) ? System.Linq.Enumerable.Empty<EntityKey>( ) : m_excludeObjects;
			}
		}

		public IEnumerable<EntityKey> KeepCachedObjects
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get
			{
				// Same rule as ExcludeObjects: an empty sequence while no key has been added.
				return (m_keepCachedObjects == null) ? System.Linq.Enumerable.Empty<EntityKey>( ) : m_keepCachedObjects;
			}
		}

		private bool m_isDefault;
		internal bool IsDefault
		{
			[MethodImpl( MethodImplOptions.NoInlining )]
			get { return m_isDefault; }
			[MethodImpl( MethodImplOptions.NoInlining )]
			private set { m_isDefault = value; }
		}
		#endregion // Public Properties

		#region Public Methods
		internal CacheOptions Clone( )
		{
			// Shallow copy: the key lists are shared by reference, so keys added to an existing
			// list on either copy show up in both, while a list first created on one copy stays
			// absent from the other.
			return (CacheOptions)MemberwiseClone( );
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		public void AddKeepCachedObjects( IEnumerable<EntityKey> keepCachedObjects )
		{
			// Null or empty input is ignored, so the list stays null and KeepCachedObjects keeps
			// returning an empty sequence.
			if ( keepCachedObjects == null || !keepCachedObjects.Any() )
				return;

			// compare to existing excluded objects and add only the ones that does not exist in the exclude list
			MergeAndAdd( keepCachedObjects, ref m_keepCachedObjects, m_excludeObjects );
		}

		[MethodImpl( MethodImplOptions.NoInlining )]
		public void AddExcludeObjects( IEnumerable<EntityKey> excludeObjects )
		{
			if ( excludeObjects == null || !excludeObjects.Any() )
				return;
			
			// compare to existing keep cached objects and add only the ones that does not exist in the keep cached list
			MergeAndAdd( excludeObjects, ref m_excludeObjects, m_keepCachedObjects );
		}
		#endregion // Public Methods

		#region Private Helpers
		[MethodImpl( MethodImplOptions.NoInlining )]
		private void MergeAndAdd( IEnumerable<EntityKey> src, ref List<EntityKey> dest, List<EntityKey> existingDest )
		{
			if ( src == null || !src.Any() )
				return;

			// Created on first use and written back through ref into the caller's field.
			if ( dest == null )
				dest = new List<EntityKey>( );

			// compare to existing excluded objects and add only the ones that does not exist in the exclude list
			dest.AddRangeIfDoesntExist( src, ( EntityKey key ) => existingDest != null && existingDest.Contains( key ) );
		}
		#endregion // Private Helpers
	}
}

namespace Jalnora.Architecture.Common.Cache
{
	/// <summary>
	/// Stateless front that forwards each IKBObjectCache call to the thread's current
	/// ScopedModelObjectCache. Example: with no scope open on the thread, Get returns null and
	/// Store, Delete, Invalidate and Clear do nothing.
	/// </summary>
	public class ScopedModelObjectCacheManager : IKBObjectCache
	{
		#region IKBObjectCache Members

		public KBObject Get( KBModel model, Guid type, int id )
		{
			IKBObjectCache cache;
			// The call lands on the scope's explicit interface member, which still returns null
			// when that scope's options are the default.
			return TryGetCache( out cache ) ? cache.Get( model, type, id ) : null;
		}

		public IEnumerable<EntityKey> Get( KBModel model, string @namespace, Guid? type, string name )
		{
			IKBObjectCache cache;
			return TryGetCache( out cache ) ? cache.Get( model, @namespace, type, name ) : null;
		}

		public KBObject Get( KBModel model, Guid guid )
		{
			IKBObjectCache cache;
			return TryGetCache( out cache ) ? cache.Get( model, guid ) : null;
		}

		public void Store( KBObject obj )
		{
			IKBObjectCache cache;
			if ( TryGetCache( out cache ) )
			{
				cache.Store( obj );
			}
		}

		public void Store( KBModel model, string @namespace, Guid? type, string name, IEnumerable<EntityKey> keys )
		{
			IKBObjectCache cache;
			if ( TryGetCache( out cache ) )
			{
				cache.Store( model, @namespace, type, name, keys );
			}
		}

		public void UpdateTypeName( KBModel model, EntityKey objKey, string name )
		{
			IKBObjectCache cache;
			if ( TryGetCache( out cache ) )
			{
				cache.UpdateTypeName( model, objKey, name );
			}
		}

		public void Delete( KBObject obj )
		{
			IKBObjectCache cache;
			if ( TryGetCache( out cache ) )
			{
				cache.Delete( obj );
			}
		}

		public void Invalidate( KBObject obj )
		{
			IKBObjectCache cache;
			if ( TryGetCache( out cache ) )
			{
				cache.Invalidate( obj );
			}
		}

		public void Clear( )
		{
			IKBObjectCache cache;
			if ( TryGetCache( out cache ) )
			{
				cache.Clear( );
			}
		}

		#endregion

		#region Private Helpers

		private static KBObject ValidateObjectModel( KBModel model, KBObject obj )
		{
			Debug.Assert( obj == null || EqualityComparer<KBModel>.Default.Equals( obj.Model, model ) );
			return obj;
		}

		private static bool TryGetCache( out IKBObjectCache cache )
		{
			// ScopedModelObjectCache.TryGet returns the thread's current scope, so the flag should
			// be true exactly when the cache is non-null; the assert checks this in debug builds.
			bool cacheResult = ScopedModelObjectCache.TryGet( out cache );
			Debug.Assert( cacheResult == (cache != null) );
			return cacheResult;
		}
		#endregion
	}
}
