using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Jalnora.Packages.Elderen.UI.TypeEditors
{
	/// <summary>
	/// Initializes all stuff required by the <see cref="AttCustomTypeConverter"/>to work. A cache for
	/// structured data types is setup for some speedup when many attributes are loaded in the 
	/// property grid while scrolling.
	/// </summary>
	internal class DataTypeEditorCache
	{
		/// <summary>
		/// Dictionary keys shared between StructuredTypesCache and GetCachedTypes, so writer and
		/// reader must use the same constant.
		/// </summary>
		private const string CACHE_TRN = "_CACHE_BC_TYPES";
		private const string CACHE_SDT_ALL_LEVELS = "_CACHE_SDT_ALL_LEVELS";
		private const string CACHE_SDT_NOT_ALL_LEVELS = "_CACHE_SDT_NOT_ALL_LEVELS";

		/// <summary>
		/// Setups the custom type editor cache.
		/// </summary>
		public static void Initialize()
		{
			UIServices.Objects.CacheSettings.Extensions.Add(new StructuredTypesCache());
		}

		/// <summary>
		/// Creates the type provider with cache support.
		/// </summary>
		public static IModelDataTypeProvider CreateTypeProvider()
		{
			return new CachedModelDataTypeProvider();
		}

		/// <summary>
		/// Prepares the type descriptor context to be used in combination with an attribute custom type descriptor.
		/// </summary>
		public static ITypeDescriptorContext PrepareContext(ITypeDescriptorContext baseContext)
		{
			return new AttCustomTypeConverter.CustomProviderContext(
				baseContext,
				new CachedModelDataTypeProvider());
		}

		/// <summary>
		/// Caches the structured version of some type of objects using the IKBObjectCacheExtension mechanism.
		/// </summary>
		private class StructuredTypesCache : IKBObjectCacheExtension
		{
			#region IKBObjectCacheExtension Members

			/// <summary>
			/// Runs per cached object; only transactions and SDTs get extra data, so GetCachedTypes
			/// must only read classes filled here.
			/// </summary>
			public void CacheExtraData(KBObject kbObject, IDictionary<string, object> cache)
			{
				// Cache for the case of requesting all structured types in a transaction
				if (kbObject is Transaction transaction)
				{
					// Copied into a list so the cache holds a materialized result rather than a
					// lazy sequence.
					cache[CACHE_TRN] = new List<StructuredTypeInfo>(transaction.GetStructuredTypes());
				}
				// Cache for the case of requesting SDT's that are visible by this object
				else if (kbObject is SDT sdt)
				{
					// Both variants are stored because GetSdtTypes picks one by allLevels.
					cache[CACHE_SDT_ALL_LEVELS] = new List<StructuredTypeInfo>(sdt.GetStructuredTypes(allLevels: true));
					cache[CACHE_SDT_NOT_ALL_LEVELS] = new List<StructuredTypeInfo>(sdt.GetStructuredTypes(allLevels: false));
				}
			}

			#endregion
		}

		/// <summary>
		/// Implements a DataTypeProvider using the UI Services cache to speed up the structured type
		/// retrieving.
		/// </summary>
		private class CachedModelDataTypeProvider : IModelDataTypeProvider
		{
			#region IModelDataTypeProvider Members

			public KnowledgeBase KB { get { return UIServices.KB.CurrentKB; } }

			public KBModel Model
			{
				get { return UIServices.KB.CurrentModel; }
			}

			/// <summary>
			/// With the cache on, nameHint is ignored and every cached SDT type is returned.
			/// </summary>
			public IEnumerable<StructuredTypeInfo> GetSdtTypes(bool allLevels, string nameHint)
			{
				if (UIServices.Objects.Cache.IsAvailable)
				{
					// Just return from cache but only the DataType that was asked for
					return GetCachedTypes(ObjClass.SDT, (allLevels ? CACHE_SDT_ALL_LEVELS : CACHE_SDT_NOT_ALL_LEVELS));
				}
				else
				{
					// No cache, use a directly constructed one instead
					return new KBModelDataTypeProvider(Model).GetSdtTypes(allLevels, nameHint);
				}
			}

			public IEnumerable<StructuredTypeInfo> GetTransactionTypes(string nameHint)
			{
				if (UIServices.Objects.Cache.IsAvailable)
				{
					// Just return from cache but only the DataType that was asked for
					return GetCachedTypes(ObjClass.Transaction, CACHE_TRN);
				}
				else
				{
					// No cache, use a directly constructed one instead
					return new KBModelDataTypeProvider(Model).GetTransactionTypes(nameHint);
				}
			}

			#endregion

			/// <summary>
			/// Returns all the types cached by something using an object cache extension
			/// </summary>
			private IEnumerable<StructuredTypeInfo> GetCachedTypes(Guid objType, string cacheProperty)
			{
				// Casts each entry to KBObjectSurrogate and reads the key directly, so an entry
				// lacking the extra data throws instead of being skipped.
				foreach (IKBObject sdt in UIServices.Objects.Cache.GetAll(Model, objType))
				{
					// Get from cache
					List<StructuredTypeInfo> sdtTypes = (List<StructuredTypeInfo>)((IDictionary<string, object>)((KBObjectSurrogate)sdt).CacheExtraData)[cacheProperty];
					// Lazy: the cache is read only as the caller enumerates, not when the method
					// is called.
					foreach (StructuredTypeInfo type in sdtTypes)
					{
						yield return type;
					}
				}
			}
		}
	}
}
