using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices.Objects;
using Jalnora.Udm.Framework;
using Microsoft.Practices.CompositeUI.EventBroker;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	/// <summary>
	/// StencilUpdater updates an element from stencils, when a stencil changes.
	/// All looks are producers, all stencils are producers.
	/// </summary>
	public class StencilUpdater
	{
		// Private attributes

		private static readonly JobExecutor s_Executor = new JobExecutor();

		/// <summary>This is the look (or the root look for a portrait/landscape) to update with the stencils.</summary>
		private PatternInstanceElement m_RootElement;
		/// <summary>This is the form to refresh, when the stencils have been updated.</summary>
		private readonly IView m_View;
		/// <summary>Stencil provider based on snapshot maps (Name/EntityKey).</summary>
		private readonly IStencilProvider m_ProviderFromMap;
		/// <summary>Stencil provider based on what is currently open in designer (Name/EntityKey).</summary>
		private readonly IStencilProvider m_ProviderFromOpen;
		/// <summary>This map caches the stencils by name.</summary>
		private readonly Dictionary<QualifiedName, Stencil> m_MapByName = new Dictionary<QualifiedName, Stencil>();
		/// <summary>This map caches the stencils by key.</summary>
		private readonly Dictionary<EntityKey, Stencil> m_MapByKey = new Dictionary<EntityKey, Stencil>();

		// Constructor

		public StencilUpdater(IView view)
		{
			m_View = view;
			m_ProviderFromMap = new StencilProviderFromMap(this);
			m_ProviderFromOpen = new StencilProviderFromOpen(this);
		}

		private void AddToMap(Stencil stencil)
		{
			// Both maps change under the same lock the providers take, so a lookup never sees one
			// map updated without the other.
			lock (this)
			{
				m_MapByName[stencil.QualifiedName] = stencil;
				m_MapByKey[stencil.Key] = stencil;
			}
		}

		private void RemoveFromMap(Stencil stencil)
		{
			lock (this)
			{
				m_MapByName.Remove(stencil.QualifiedName);
				m_MapByKey.Remove(stencil.Key);
			}
		}

		/// <summary>The root look (or the root look for a portrait/landscape) to automatically update with the stencils.</summary>
		public PatternInstanceElement RootElement
		{
			get
			{
				return m_RootElement;
			}
			set
			{
				// Revoke on null. Participate only when moving from null to non-null, so a second
				// non-null assignment does not subscribe twice.
				if (value == null)
				{
					EventsService.Events.Revoke(this);
				}
				else if (m_RootElement == null)
				{
					EventsService.Events.Participate(this);
				}

				lock (this)
				{
					m_RootElement = value;
				}

				if (m_RootElement != null)
				{
					// A new root gets a full refresh through the open-document provider, so
					// stencils being edited but not yet saved are used.
					s_Executor.RefreshAll(m_View, m_RootElement, m_ProviderFromOpen);
				}
			}
		}

		/// <summary>Release must be called when the stencil updater object is no longer needed.</summary>
		public void Release()
		{
			// Events are revoked only if a root was set, which matches where Participate was
			// called.
			if (m_RootElement != null)
			{
				EventsService.Events.Revoke(this);
			}

			// Queued jobs for both providers are discarded so they cannot touch this view after
			// release.
			s_Executor.RemoveWith(m_ProviderFromMap);
			s_Executor.RemoveWith(m_ProviderFromOpen);
		}

		/// <summary>
		/// This event handler is subscribed to the event sent by the stencil, when the stencil layout collection is changed directly,
		/// by the user or by LandscapeContainerHandler.
		/// </summary>
		[EventSubscription("event://Genexus/SD.StencilLayoutChanged", ThreadOption.Background)]
		public void OnLayoutChanged(object sender, KeyValuePairEventArgs<string, object> args)
		{
			// Caches the edited, unsaved stencil so both providers return this in-memory copy
			// before the stored one.
			Stencil stencil = (Stencil)sender;

			AddToMap(stencil);

			if (m_RootElement != null)
			{
				s_Executor.RefreshOne(m_View, m_RootElement, stencil, m_ProviderFromMap);
			}
		}

		/// <summary>
		/// This event handler is subscribed to the event sent by KB, when any KB object is saved.
		/// We are only interested in the case of a saved stencil.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
		public void OnObjectSaved(object sender, KBObjectEventArgs args)
		{
			Stencil stencil = args.KBObject as Stencil;
			if (stencil != null)
			{
				// After a save the cache entry is dropped, and lookups fall back to open documents
				// or the model.
				RemoveFromMap(stencil);

				if (m_RootElement != null)
				{
					s_Executor.RefreshOne(m_View, m_RootElement, stencil, m_ProviderFromMap);
				}
			}
		}

		/// <summary>
		/// This event handler is subscribed to the event sent by KB, when any KB object is closed.
		/// We are only interested in the case of a closed stencil.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/AfterCloseDocument")]
		public void OnAfterCloseDocument(object sender, DocumentEventArgs args)
		{
			Stencil stencil = args.Document.Object as Stencil;
			if (stencil != null)
			{
				// Dropped from the cache so the closed document's copy is no longer served.
				RemoveFromMap(stencil);

				// A close refreshes only when the document was dirty, so the layout picks up the
				// stored stencil instead of the discarded edits.
				if (args.Document.Dirty && m_RootElement != null)
				{
					s_Executor.RefreshOne(m_View, m_RootElement, stencil, m_ProviderFromMap);
				}
			}
		}

		// Stencil provider class

		/// <summary>Snapshot-based stencil provider.</summary>
		private class StencilProviderFromMap : IStencilProvider
		{
			private readonly StencilUpdater Updater;
			public StencilProviderFromMap(StencilUpdater updater)
			{
				this.Updater = updater;
			}

			/// <summary>
			/// Lookup order is cached edit first, then the root element's model. Null is returned
			/// when there is no root.
			/// </summary>
			public Stencil Get(QualifiedName name)
			{
				lock (Updater)
				{
					Stencil stencil;
					if (Updater.m_MapByName.TryGetValue(name, out stencil))
					{
						return stencil;
					}
					return Updater.m_RootElement != null ? Stencil.Get(Updater.m_RootElement.Instance.Model, name) : null;
				}
			}

			public Stencil Get(StencilReference sref)
			{
				lock (Updater)
				{
					Stencil stencil;
					if (Updater.m_MapByKey.TryGetValue(sref.EntityKey, out stencil))
					{
						return stencil;
					}
					return Updater.m_RootElement != null ? sref.GetKBObject(Updater.m_RootElement.Instance.Model) as Stencil : null;
				}
			}
		}

		/// <summary>Current content-based stencil provider.</summary>
		private class StencilProviderFromOpen : IStencilProvider
		{
			private readonly StencilUpdater Updater;
			public StencilProviderFromOpen(StencilUpdater updater)
			{
				this.Updater = updater;
			}

			/// <summary>
			/// Lookup order is cached edit, then an open stencil document with the same name, then
			/// the model.
			/// </summary>
			public Stencil Get(QualifiedName name)
			{
				lock (Updater)
				{
					Stencil stencil;
					if (Updater.m_MapByName.TryGetValue(name, out stencil))
					{
						return stencil;
					}
					foreach (KBObject doc in UIServices.DocumentManager.OpenedDocuments())
					{
						Stencil stencilDoc = doc as Stencil;
						if (stencilDoc != null && stencilDoc.QualifiedName.Equals(name))
						{
							return stencilDoc;
						}
					}
					return Updater.m_RootElement != null ? Stencil.Get(Updater.m_RootElement.Instance.Model, name) : null;
				}
			}

			/// <summary>
			/// Same order as the name lookup, matching on the entity key instead.
			/// </summary>
			public Stencil Get(StencilReference sref)
			{
				lock (Updater)
				{
					Stencil stencil;
					if (Updater.m_MapByKey.TryGetValue(sref.EntityKey, out stencil))
					{
						return stencil;
					}
					foreach (KBObject doc in UIServices.DocumentManager.OpenedDocuments())
					{
						Stencil stencilDoc = doc as Stencil;
						if (stencilDoc != null && stencilDoc.Key.Equals(sref.EntityKey))
						{
							return stencilDoc;
						}
					}
					return Updater.m_RootElement != null ? sref.GetKBObject(Updater.m_RootElement.Instance.Model) as Stencil : null;
				}
			}
		}

		/// <summary>Job executor class (asynchronous job sink).</summary>
		private class JobExecutor
		{
			private readonly List<RefreshJob> m_JobQueue = new List<RefreshJob>();
			private RefreshJob m_CurrentJob = null;

			public void RefreshOne(IView view, PatternInstanceElement element, Stencil stencil, IStencilProvider provider)
			{
				Add(new RefreshOneJob(view, element, stencil, provider));
			}
			public void RefreshAll(IView view, PatternInstanceElement rootElement, IStencilProvider provider)
			{
				Add(new RefreshAllJob(view, rootElement, provider));
			}

			private void Add(RefreshJob job)
			{
				lock (m_JobQueue)
				{
					// Drops a job equal to the one running or one already queued. Equality is by
					// view, element and provider, plus the stencil for RefreshOneJob, so repeated
					// events for one layout collapse into one refresh.
					if ((m_CurrentJob != null && m_CurrentJob.Equals(job)) || m_JobQueue.Contains(job))
					{
						return;
					}

					m_JobQueue.Add(job);

					// A worker is started only when the queue goes from empty to one item and none
					// is running. Otherwise the running ProcessJobs will pick the job up, so at
					// most one worker exists.
					if (m_CurrentJob == null && m_JobQueue.Count == 1)
					{
						Task.Run(new Action(ProcessJobs));
					}
				}
			}

			/// <summary>
			/// Only queued jobs are removed; a job already executing for this provider still runs
			/// to completion.
			/// </summary>
			public void RemoveWith(IStencilProvider provider)
			{
				lock (m_JobQueue)
				{
					m_JobQueue.RemoveAll(delegate(RefreshJob job) { return job.Provider == provider; });
				}
			}

			private void ProcessJobs()
			{
				// Runs until the queue is empty, taking the oldest job first.
				for (; ; )
				{
					lock (m_JobQueue)
					{
						if (m_JobQueue.Count == 0)
						{
							break;
						}
						// m_CurrentJob stays set while the job executes outside the lock, so Add
						// neither starts a second worker nor re-queues an equal job.
						m_CurrentJob = m_JobQueue[0];   // keep this as running
						m_JobQueue.RemoveAt(0);
					}
					m_CurrentJob.Execute();
					// Do not erase CurrentJob here, because we would be allowing another background thread to start!
				}

				// m_CurrentJob is cleared only after the queue was seen empty under the lock, so a
				// job added afterwards starts a new worker.
				lock (m_JobQueue)
				{
					m_CurrentJob = null;
				}
			}

			private abstract class RefreshJob
			{
				// Constructor

				public RefreshJob(IView view, PatternInstanceElement element, IStencilProvider provider)
				{
					this.View = view;
					this.Element = element;
					this.Provider = provider;
				}

				// Protected properties

				protected IView View { get; private set; }
				protected PatternInstanceElement Element { get; private set; }

				// Public properties

				public IStencilProvider Provider { get; private set; }

				// Core methods

				/// <summary>Subclasses may optimize this method to abort a job that will not have any effect.</summary>
				protected virtual bool ShouldExecute()
				{
					return true;
				}

				public void Execute()
				{
					try
					{
						if (!View.ReadOnly && ShouldExecute())
						{
							// Jobs run on a background task, so the refresh and the view repaint
							// are marshalled to the UI thread here.
							UIServices.Environment.InvokeIfRequired(delegate()
							{
								// The refresh's own edits to the instance are made with
								// SilenceChanges on, and RefreshView runs only after it is turned
								// off again.
								Element.InstancePart.SilenceChanges = true;
								ExecuteRefresh();
								Element.InstancePart.SilenceChanges = false;
								View.RefreshView(Element);
							});
						}
					}
					catch (Exception)
					{
						// It may not apply to a different element, or the clear fails (wrong look version).
					}
				}

				/// <summary>Subclasses will implement the actual refresh in this method.</summary>
				protected abstract void ExecuteRefresh();

				// Equality and hashing

				public override bool Equals(object obj)
				{
					RefreshJob other = obj as RefreshJob;
					return other != null && ((this.View == other.View) && (this.Element == other.Element) && (this.Provider == other.Provider));
				}
				/// <summary>
				/// XOR of the same fields Equals compares keeps equal jobs hashing alike.
				/// </summary>
				public override int GetHashCode()
				{
					return this.View.GetHashCode() ^ this.Element.GetHashCode() ^ this.Provider.GetHashCode();
				}

				// Debugging info

				private static string TypeHash(object obj)
				{
					return string.Format("{0}@{1}", obj.GetType().Name, obj.GetHashCode());
				}
				public override string ToString()
				{
					return Element.Instance.OwnerObject.Name + " (" + TypeHash(View) + "," + TypeHash(Provider) + ")";
				}
			}

			/// <summary>This job asks for the refresh of one stencil for a specific view. The job aborts if no use of the stencil is found in the view.</summary>
			private class RefreshOneJob : RefreshJob
			{
				private readonly Stencil Stencil;

				public RefreshOneJob(IView view, PatternInstanceElement element, Stencil stencil, IStencilProvider provider)
					: base(view, element, provider)
				{
					this.Stencil = stencil;
				}

				/// <summary>
				/// Skips the refresh when the element's layout holds no use of this stencil name.
				/// </summary>
				protected override bool ShouldExecute()
				{
					return GxmlSerializer.ContainsStencil(Element, Stencil.Name);
				}

				protected override void ExecuteRefresh()
				{
					GxmlSerializer.RefreshStencil(Element, Stencil, Provider);
				}

				public override bool Equals(object obj)
				{
					if (base.Equals(obj))
					{
						RefreshOneJob other = obj as RefreshOneJob;
						if (other != null)
						{
							return this.Stencil == other.Stencil;
						}
					}
					return false;
				}
				public override int GetHashCode()
				{
					return base.GetHashCode() ^ this.Stencil.GetHashCode();
				}
				public override string ToString()
				{
					return Stencil.Name + " => " + base.ToString();
				}
			}

			/// <summary>This job asks for the refresh of all the stencils for a specific view.</summary>
			private class RefreshAllJob : RefreshJob
			{
				public RefreshAllJob(IView view, PatternInstanceElement element, IStencilProvider provider) : base(view, element, provider) {}

				protected override void ExecuteRefresh()
				{
					GxmlSerializer.RefreshStencils(Element, Provider);
				}
			}
		}

		/// <summary>Views (forms) must implement this interface. ReadOnly returns true if update has to be aborted.</summary>
		public interface IView
		{
			bool ReadOnly { get; }
			void RefreshView(PatternInstanceElement from);
		}
	}
}
