using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Udm.Framework;

namespace Jalnora.Core.UI.Services
{
	/// <summary>
	/// The objects of one model, read on a background thread so the object lists can filter them
	/// without asking the model each time. A reload reads them all again; a smart reload also
	/// tells which were added, removed or changed since the last one. Until the first reload ends
	/// (or after an invalidation) the cache is not available.
	/// </summary>
	internal class BackgroundThreadCache
	{
		private readonly IList<IKBObjectCacheExtension> m_Extensions;
		private readonly object m_Sync = new object();
		private KBModel m_Model;
		private List<IKBObject> m_Objects;
		private Dictionary<EntityKey, DateTime> m_Stamps = new Dictionary<EntityKey, DateTime>();
		private CancellationTokenSource m_Cancel;
		private Task m_Reload;
		private int m_Version;

		public event EventHandler<UpdateCacheEventArgs> AfterReload;

		public BackgroundThreadCache(KBModel model, IList<IKBObjectCacheExtension> extensions)
		{
			m_Model = model;
			m_Extensions = extensions;
		}

		public KBModel Model
		{
			get { return m_Model; }
		}

		public IList<IKBObjectCacheExtension> Extensions
		{
			get { return m_Extensions; }
		}

		public bool IsAvailable
		{
			get { return m_Objects != null; }
		}

		public bool IsReloading
		{
			get { Task reload = m_Reload; return reload != null && !reload.IsCompleted; }
		}

		/// <summary>
		/// Goes up by one after each reload that ends.
		/// </summary>
		public int Version
		{
			get { return m_Version; }
		}

		public void FullReloadAsync()
		{
			StartReload(UpdateCacheEventArgs.UpdateType.Full);
		}

		public void SmartReloadAsync()
		{
			StartReload(UpdateCacheEventArgs.UpdateType.Incremental);
		}

		/// <summary>
		/// Drops what the cache holds and reads the objects of the model (maybe another one) again.
		/// </summary>
		public void InvalidateAndFullReloadAsync(KBModel model)
		{
			CancelReload();
			lock (m_Sync)
			{
				m_Model = model;
				m_Objects = null;
				m_Stamps = new Dictionary<EntityKey, DateTime>();
			}
			FullReloadAsync();
		}

		public void CancelReload()
		{
			CancellationTokenSource cancel = m_Cancel;
			if (cancel != null)
				cancel.Cancel();
		}

		public void Release()
		{
			CancelReload();
			lock (m_Sync)
			{
				m_Objects = null;
				m_Stamps = new Dictionary<EntityKey, DateTime>();
			}
		}

		public IEnumerable<IKBObject> GetAll()
		{
			return m_Objects ?? Enumerable.Empty<IKBObject>();
		}

		public IEnumerable<IKBObject> GetAll(Guid type)
		{
			return GetAll().Where(obj => obj.Type == type);
		}

		public IEnumerable<IKBObject> GetByPartialName(Guid type, string partialName)
		{
			return GetAll(type).Where(obj => StartsWith(obj, partialName));
		}

		public IEnumerable<IKBObject> GetByPartialName(IEnumerable<string> namespaces, string partialName)
		{
			return InNamespaces(namespaces).Where(obj => StartsWith(obj, partialName));
		}

		public IEnumerable<IKBObject> GetByNamePattern(Guid type, string namePattern)
		{
			Regex pattern = ToRegex(namePattern);
			return GetAll(type).Where(obj => obj.Name != null && pattern.IsMatch(obj.Name));
		}

		public IEnumerable<IKBObject> GetByNamePattern(IEnumerable<string> namespaces, string namePattern)
		{
			Regex pattern = ToRegex(namePattern);
			return InNamespaces(namespaces).Where(obj => obj.Name != null && pattern.IsMatch(obj.Name));
		}

		private IEnumerable<IKBObject> InNamespaces(IEnumerable<string> namespaces)
		{
			// No namespace given means all of them.
			HashSet<string> wanted = namespaces != null ? new HashSet<string>(namespaces, StringComparer.OrdinalIgnoreCase) : null;
			return wanted == null || wanted.Count == 0 ? GetAll() : GetAll().Where(obj => wanted.Contains(obj.Namespace ?? string.Empty));
		}

		private static bool StartsWith(IKBObject obj, string partialName)
		{
			return string.IsNullOrEmpty(partialName) || (obj.Name != null && obj.Name.StartsWith(partialName, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>
		/// '*' stands for any text and '?' for one character; the pattern matches the whole name.
		/// </summary>
		private static Regex ToRegex(string namePattern)
		{
			return new Regex("^" + Regex.Escape(namePattern ?? string.Empty).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
		}

		private void StartReload(UpdateCacheEventArgs.UpdateType type)
		{
			CancelReload();
			CancellationTokenSource cancel = new CancellationTokenSource();
			m_Cancel = cancel;
			KBModel model = m_Model;
			m_Reload = Task.Run(() => Reload(model, type, cancel.Token));
		}

		private void Reload(KBModel model, UpdateCacheEventArgs.UpdateType type, CancellationToken cancel)
		{
			try
			{
				List<IKBObject> objects = new List<IKBObject>();
				Dictionary<EntityKey, DateTime> stamps = new Dictionary<EntityKey, DateTime>();
				foreach (KBObject obj in model.Objects.GetAll())
				{
					if (cancel.IsCancellationRequested)
						return;
					objects.Add(obj);
					stamps[obj.Key] = obj.LastUpdate;
				}

				UpdateCacheEventArgs args = new UpdateCacheEventArgs(type);
				lock (m_Sync)
				{
					if (cancel.IsCancellationRequested || model != m_Model)
						return;
					if (type == UpdateCacheEventArgs.UpdateType.Incremental)
					{
						foreach (KeyValuePair<EntityKey, DateTime> stamp in stamps)
						{
							DateTime before;
							if (!m_Stamps.TryGetValue(stamp.Key, out before))
								args.Added.Add(stamp.Key);
							else if (before != stamp.Value)
								args.Updated.Add(stamp.Key);
						}
						foreach (EntityKey key in m_Stamps.Keys.Where(key => !stamps.ContainsKey(key)))
							args.Removed.Add(key);
					}
					m_Objects = objects;
					m_Stamps = stamps;
					m_Version++;
				}
				AfterReload?.Invoke(this, args);
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
			}
		}
	}
}
