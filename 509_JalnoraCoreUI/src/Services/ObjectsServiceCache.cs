/*
 * Keeps a background-thread cache of knowledge base objects for one model and answers object
 * queries from it, or from the model itself when the cache is missing, busy loading, or holds a
 * different model. Both paths filter results through UIServices.Objects.IsVisible. Event-broker
 * subscriptions keep the cache current: saves, deletes and remote changes start a smart reload,
 * while a model copy or a model switch starts a full reload. A batch operation suspends reloads
 * until the batch with the same Guid ends. Each finished reload is republished as
 * AfterUpdateCache, and Stop cancels any reload and releases the cache.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Core.UI.Resources;

namespace Jalnora.Core.UI.Services
{
	internal class ObjectsServiceCache : IObjectsServiceCache
	{
		/// <summary>
		/// Null until Initialize runs. While null, queries go straight to the model, IsAvailable is
		/// false and Version is 0.
		/// </summary>
		BackgroundThreadCache m_Cache = null;

		/// <summary>
		/// Holds the Guid of the batch that suspended reloads, so only the AfterBatchOperation
		/// carrying that same Guid lifts the suspension. While m_ReloadSuspended is true, Refresh
		/// and the save, delete and remote handlers start no reload.
		/// </summary>
		Guid m_ReloadSuspendedSource = Guid.Empty;
		bool m_ReloadSuspended = false;

		/// <summary>
		/// Throws on a second call. AfterReload is hooked before the first async full reload
		/// starts, so that reload's completion is also republished.
		/// </summary>
		internal void Initialize(KBModel model, IObjectsServiceCacheSettings settings)
		{
			if (m_Cache != null)
			{
				throw new InvalidOperationException(Messages.ObjectCacheAlreadyInitialized);
			}
			if (m_Cache == null)
			{
				m_Cache = new BackgroundThreadCache(model, settings.Extensions);
				m_Cache.AfterReload += CacheAfterReload;
				m_Cache.FullReloadAsync();
			}
			else
			{
				m_Cache.InvalidateAndFullReloadAsync(model);
			}
		}

		#region IObjectsServiceCache Members

		public IEnumerable<IKBObject> GetAll(KBModel model)
		{
			return ObjectsFrom(m_Cache, model, (cache, ctx) => cache.GetAll(), (mdl, ctx) => mdl.Objects.GetAll(), 0);
		}

		public IEnumerable<IKBObject> GetAll(KBModel model, Guid type)
		{
			return ObjectsFrom(m_Cache, model, (cache, ctx) => cache.GetAll(ctx), (mdl, ctx) => mdl.Objects.GetAll(ctx), type);
		}

		public IEnumerable<IKBObject> GetAllOrderByName(KBModel model, Guid type)
		{
			return ObjectsFrom(m_Cache, model, (cache, ctx) => cache.GetAll(ctx), (mdl, ctx) => mdl.Objects.GetAll(ctx), type);
		}

		public IEnumerable<IKBObject> GetByPartialName(KBModel model, Guid type, string partialName)
		{
			// Both arguments travel as one anonymous-typed context, because ObjectsFrom passes a
			// single TCtx to whichever source it picks.
			return ObjectsFrom(m_Cache, model, (cache, ctx) => cache.GetByPartialName(ctx.Item1, ctx.Item2), (mdl, ctx) => mdl.Objects.GetByPartialName(ctx.Item1, ctx.Item2), new { Item1 = type, Item2 = partialName });
		}

		public IEnumerable<IKBObject> GetByPartialName(KBModel model, IEnumerable<string> namespaces, string partialName)
		{
			return ObjectsFrom(m_Cache, model, (cache, ctx) => cache.GetByPartialName(ctx.Item1, ctx.Item2), (mdl, ctx) => mdl.Objects.GetByPartialName(ctx.Item1, ctx.Item2), new { Item1 = namespaces, Item2 = partialName });
		}

		public IEnumerable<IKBObject> GetByNamePattern(KBModel model, Guid type, string namePattern)
		{
			return ObjectsFrom(m_Cache, model, (cache, ctx) => cache.GetByNamePattern(ctx.Item1, ctx.Item2), (mdl, ctx) => mdl.Objects.GetByPartialName(ctx.Item1, string.Empty), new { Item1 = type, Item2 = namePattern });
		}

		public IEnumerable<IKBObject> GetByNamePattern(KBModel model, IEnumerable<string> namespaces, string namePattern)
		{
			return ObjectsFrom(m_Cache, model, (cache, ctx) => cache.GetByNamePattern(ctx.Item1, ctx.Item2), (mdl, ctx) => mdl.Objects.GetByPartialName(ctx.Item1, string.Empty), new { Item1 = namespaces, Item2 = namePattern });
		}

		/// <summary>
		/// Uses the cache only when it exists, is built for this same model and is available.
		/// Otherwise it queries the model's Objects directly. The Where filter is deferred, so
		/// visibility is checked while the caller enumerates.
		/// </summary>
		static IEnumerable<IKBObject> ObjectsFrom<TCtx>(BackgroundThreadCache cache, KBModel model, Func<BackgroundThreadCache, TCtx, IEnumerable<IKBObject>> cacheSource, Func<KBModel, TCtx, IEnumerable<KBObject>> baseSource, TCtx context)
		{
			if (cache != null && model == cache.Model && cache.IsAvailable)
			{
				return cacheSource(cache, context).Where(UIServices.Objects.IsVisible);
			}
			return baseSource(model, context).Where(UIServices.Objects.IsVisible);
		}

		/// <summary>
		/// Raised only from CacheAfterReload and published to the event broker under this topic.
		/// </summary>
		[Microsoft.Practices.CompositeUI.EventBroker.EventPublication("event://UI/AfterUpdateCache")]
		public event EventHandler<UpdateCacheEventArgs> AfterUpdateCache;

		public bool IsAvailable
		{
			get { return (m_Cache == null) ? false : m_Cache.IsAvailable; }
		}

		public int Version
		{
			get { return (m_Cache == null) ? 0 : m_Cache.Version; }
		}

		/// <summary>
		/// Does nothing before Initialize, while the cache is still unavailable, or during a
		/// suspending batch.
		/// </summary>
		public void Refresh()
		{
			if (m_Cache != null && m_Cache.IsAvailable && !m_ReloadSuspended)
			{
				m_Cache.SmartReloadAsync();
			}
		}

		/// <summary>
		/// Blocks the caller but sleeps 200 ms and pumps Windows messages on each pass, so the UI
		/// keeps responding. The loop ends when the cache becomes available or when state.Cancel is
		/// set. The status bar is then cleared, and the final availability is also stored in
		/// state.Result.
		/// </summary>
		public bool WaitForAvailability(DoWorkEventArgs state)
		{
			if (m_Cache == null)
			{
				return false;
			}
			int ticks = 0;
			while (!IsAvailable)
			{
				if (state != null && state.Cancel)
				{
					break;
				}
				Thread.Sleep(200);
				Application.DoEvents();
				// The number of trailing dots is (ticks / 5) % 4, so it cycles from zero to three.
				if ((ticks++ % 5) == 0)
				{
					UIServices.StatusBar.DisplayText(Messages.PreloadingCache + new string('.', (ticks++ / 5) % 4));
				}
			}
			UIServices.StatusBar.DisplayText(string.Empty);
			if (state != null)
			{
				state.Result = IsAvailable;
			}
			return IsAvailable;
		}

		internal void CancelReload()
		{
			m_Cache.CancelReload();
		}

		#endregion

		#region EDF Event Handlers

		/// <summary>
		/// Ignores a null new model and a model the cache already holds. Otherwise the cache is
		/// invalidated and fully reloaded for currentModel.
		/// </summary>
		internal void UICurrentModelChanged(KBModel previousModel, KBModel currentModel)
		{
			if (m_Cache != null && currentModel != null && m_Cache.Model != currentModel)
			{
				m_Cache.InvalidateAndFullReloadAsync(currentModel);
			}
		}

		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
		public void ArchitectureAfterSaveKBObject(object sender, KBObjectEventArgs args)
		{
			if (m_Cache != null && args.KBObject.Model == m_Cache.Model && m_Cache.IsAvailable && !m_ReloadSuspended)
			{
				m_Cache.SmartReloadAsync();
			}
		}

		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/AfterDeleteKBObjects")]
		public void ArchitectureAfterDeleteKBObjects(object sender, KBObjectCollectionEventArgs args)
		{
			if (m_Cache != null && args.Model == m_Cache.Model && m_Cache.IsAvailable && !m_ReloadSuspended)
			{
				m_Cache.SmartReloadAsync();
			}
		}

        [Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/RemoteModifiedModel")]
		public void OnRemoteModifiedModel(object sender, EntityHistoryCollectionEventArgs args)
		{
			// Also skips the reload while one is already running, or when the notice carries no
			// history entries.
			if (m_Cache != null && args.Model == m_Cache.Model && m_Cache.IsAvailable && !m_ReloadSuspended && !m_Cache.IsReloading && args.EntitiesHistory.Any())
			{
				m_Cache.SmartReloadAsync();
			}
		}

		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/AfterCopyModel")]
		public void OnAfterCopyModel(object sender, CopyModelEventArgs args)
		{
			// A copy into the cached model starts a full reload, not a smart one. Unlike the other
			// handlers, it ignores availability and batch suspension.
			if (m_Cache != null && args.ToModel == m_Cache.Model)
			{
				m_Cache.InvalidateAndFullReloadAsync(m_Cache.Model);
			}
		}

		// Cancel cache reload while some KB operation with batch commit is in progress.
		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/BeforeBatchOperation")]
		public void OnBeforeBatchOperation(object sender, BatchOperationEventArgs args)
		{
			// A second batch on the same model overwrites the recorded Guid, so only that later
			// batch's AfterBatchOperation ends the suspension.
			if (m_Cache != null && args.Model == m_Cache.Model)
			{
				CancelReload();
				m_ReloadSuspended = true;
				m_ReloadSuspendedSource = args.Guid;
			}
		}

		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://KnowledgeBase/AfterBatchOperation")]
		public void OnAfterBatchOperation(object sender, BatchOperationEventArgs args)
		{
			// The smart reload starts first, picking up the batch's changes, and only then is the
			// suspension cleared.
			if (m_Cache != null && args.Model == m_Cache.Model && m_ReloadSuspendedSource == args.Guid)
			{
				m_Cache.SmartReloadAsync();
				m_ReloadSuspended = false;
				m_ReloadSuspendedSource = Guid.Empty;
			}
		}

		#endregion

		#region EDF Events

		/// <summary>
		/// Re-raises the cache's reload notice with this service as the sender.
		/// </summary>
		void CacheAfterReload(object sender, UpdateCacheEventArgs e)
		{
			if (AfterUpdateCache != null)
			{
				AfterUpdateCache(this, e);
			}
		}

		#endregion

		#region Stop

		/// <summary>
		/// Asks for cancellation again on every 200 ms pass while a reload is still running,
		/// pumping messages meanwhile. Only then is the cache released. m_Cache keeps its reference
		/// afterwards.
		/// </summary>
		public void Stop()
		{
			if (m_Cache != null)
			{
				CancelReload();
				while (m_Cache.IsReloading)
				{
					Thread.Sleep(200);
					Application.DoEvents();
					CancelReload();
				}
				m_Cache.Release();
			}
		}

		#endregion
	}
}
