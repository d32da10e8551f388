/*
 * Serves dynamic form headers and forms for a knowledge base from a provider chosen at
 * initialization: the first package offering a non-null custom provider, otherwise the built-in
 * GXflow provider. If the provider asks clients to cache, results go into per-KB dictionaries
 * keyed by the KB's Guid and filled lazily on first request. Otherwise every call goes straight to
 * the provider. Initialize must run before the getters, because it creates the caches and sets the
 * provider.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Aldanix.Common.DynamicForms;
using Jalnora.Aldanix.Common.Services;

namespace Jalnora.Aldanix.BL.Services
{
	[Guid("878D7340-FFEC-48f8-9788-EDC76D702773")]
	public class AldanixDynamicFormsService : AbstractService, IAldanixDynamicFormsService
	{
		private IDynamicFormsProvider m_Provider;

		/// <summary>
		/// Copied from the provider in Initialize and not changed afterwards, so caching is decided
		/// once for the service's lifetime.
		/// </summary>
		private bool m_HasCache;
		private Dictionary<Guid, List<DynamicFormHeader>> m_FormHeadersCache;
		/// <summary>
		/// The inner key is a header built from form guid and version, so lookups depend on
		/// DynamicFormHeader equality comparing those values.
		/// </summary>
		private Dictionary<Guid, Dictionary<DynamicFormHeader, DynamicForm>> m_FormsCache;


		public override void Initialize()
		{
			base.Initialize();
			m_FormHeadersCache = new Dictionary<Guid, List<DynamicFormHeader>>();
			m_FormsCache = new Dictionary<Guid, Dictionary<DynamicFormHeader, DynamicForm>>();
			m_Provider = GetCustomProvider() ?? new GXflowDynamicFormsProvider();
			m_HasCache = m_Provider.ClientShouldCacheValues;
		}

		private IDynamicFormsProvider GetCustomProvider()
		{
			// Packages are visited in PackageManager order. Ones that implement the interface but
			// return null are skipped.
			foreach (IGxPackage package in PackageManager.Manager.Packages)
			{
				IHasCustomDynamicFormsProvider hasCustomDynamicFormsProvider = package as IHasCustomDynamicFormsProvider;
				if (hasCustomDynamicFormsProvider != null)
				{
					IDynamicFormsProvider provider = hasCustomDynamicFormsProvider.GetDynamicFormsProvider();
					if (provider != null)
					{
						return provider;
					}
				}
			}
			return new GXflowDynamicFormsProvider();
		}

		public Boolean IsAvailable
		{
			get { return m_Provider != null; }
		}

		public Boolean HasCache
		{
			get { return m_HasCache; }
		}

		public void ClearCache()
		{
			if (!m_HasCache)
				return;
			// Replaces the dictionaries instead of clearing them, which drops every KB's entries
			// at once; with caching off there is nothing to drop.
			m_FormHeadersCache = new Dictionary<Guid, List<DynamicFormHeader>>();
			m_FormsCache = new Dictionary<Guid, Dictionary<DynamicFormHeader, DynamicForm>>();
		}

		public IEnumerable<DynamicFormHeader> GetFormHeaders(KnowledgeBase kb)
		{
			if (m_HasCache)
			{
				List<DynamicFormHeader> reslist;
				if (!m_FormHeadersCache.TryGetValue(kb.Guid, out reslist))
				{
					// The provider's sequence is copied into a list so it is enumerated once, and
					// later calls get back the same stored list.
					reslist = new List<DynamicFormHeader>(m_Provider.GetForms(kb));
					m_FormHeadersCache[kb.Guid] = reslist;
				}
				return reslist;
			}
			else
				return m_Provider.GetForms(kb);
		}

		public DynamicForm GetForm(KnowledgeBase kb, Guid guid, Int32 version)
		{
			if (m_HasCache)
			{
				Dictionary<DynamicFormHeader, DynamicForm> kbCache;
				if (!m_FormsCache.TryGetValue(kb.Guid, out kbCache))
				{
					kbCache = new Dictionary<DynamicFormHeader, DynamicForm>();
					m_FormsCache[kb.Guid] = kbCache;
				}
				DynamicForm value;
				if (!kbCache.TryGetValue(new DynamicFormHeader(guid, version), out value))
				{
					value = m_Provider.GetForm(kb, guid, version);
					// Stored under the header the returned form carries, so a later lookup for
					// (guid, version) hits only when that header equals the requested one.
					kbCache[value.Header] = value;
				}
				return value;
			}
			else
				return m_Provider.GetForm(kb, guid, version);
		}
	}
}
