/*
 * Runs object browser queries on a BackgroundWorker and passes snapshots of the matching items to
 * an IObjectBrowser. LoadObjectsAsync stores the filter and options and starts the worker.
 * WorkerDoWork picks one source by filter precedence and feeds it through LoadObjectsToItems,
 * which filters, collects and periodically reports copies of the items. Progress and completion
 * both go to UpdateControl. Cancel sets m_IgnoreEvents to silence further updates and drops the
 * worker, so later LoadObjectsAsync calls throw.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.BL.Framework.Services;
using Thread = System.Threading.Thread;
using System.Linq;

namespace Jalnora.Core.UI.ToolWindows
{
	internal class ObjectBrowserHelper
	{
		readonly IObjectBrowser m_Browser;

		/// <summary>
		/// Set to null by Cancel. From then on CancellationPending reads true, and LoadObjectsAsync
		/// throws.
		/// </summary>
		BackgroundWorker m_Worker;
		/// <summary>
		/// Set and cleared only by WorkerDoWork, which runs on the worker thread. Cancel polls it
		/// to know when the worker has stopped.
		/// </summary>
		bool m_IsWorkerRunning = false;
		const int MAX_FROM_SEARCH = 200;

		public ObjectBrowserHelper(IObjectBrowser browser)
		{
			this.m_Browser = browser;

			m_Worker = new BackgroundWorker();
			m_Worker.WorkerReportsProgress = true;
			m_Worker.WorkerSupportsCancellation = true;
			m_Worker.DoWork += new DoWorkEventHandler(WorkerDoWork);
			m_Worker.ProgressChanged += new ProgressChangedEventHandler(WorkerProgressChanged);
			m_Worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(WorkerRunWorkerCompleted);
		}
		IObjectBrowserFilter m_Filter;
		ObjectBrowserOptions m_Options;
		/// <summary>
		/// When true, progress and completion results are dropped instead of reaching the browser.
		/// </summary>
		bool m_IgnoreEvents = false;
		INotifyObjectLoaded m_Listener;

		public void LoadObjectsAsync(ObjectBrowserOptions options, INotifyObjectLoaded load)
		{
			if (m_Worker == null)
				throw new InvalidOperationException();

			m_Filter = options.Filter;
			m_Options = options;
			m_IgnoreEvents = false;
			// The worker starts before m_Listener is assigned, so the filter and options must be
			// set before this call.
			m_Worker.RunWorkerAsync();
			m_Listener = load;
			m_Worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(M_Worker_RunWorkerCompleted);
		}

		void M_Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (m_Listener != null)
				m_Listener.NotifyObjectsLoaded();
		}

		/// <summary>
		/// Also true when m_Worker is null, so a loop in progress stops soon after Cancel drops the
		/// worker.
		/// </summary>
		bool CancellationPending { get { return m_Worker == null || m_Worker.CancellationPending; } }

		public void Cancel()
		{
			m_IgnoreEvents = true;
			BackgroundWorker worker = m_Worker;

			if (worker != null)
			{
				worker.CancelAsync();
				// Waits at most 20 polls of 50 ms, about one second, for DoWork to finish. The
				// worker is disposed only if it has stopped, but it is always released.
				int count = 0;
				//join
				while (m_IsWorkerRunning && ++count <= 20)
				{
					Thread.Sleep(50);
				}

				if (!m_IsWorkerRunning)
				{
					worker.Dispose();
					m_Worker = null;
				}
				else
				{
					m_Worker = null;
				}
			}
		}

		void WorkerDoWork(object sender, DoWorkEventArgs e)
		{
			KBModel currentModel = UIServices.KB.CurrentModel;

			if (currentModel == null)
			{
				// With no current model nothing is searched, and completion reports an empty list.
				e.Cancel = true;
				return;
			}


			m_IsWorkerRunning = true;

			try
			{
				List<ObjectBrowserItem> items = new List<ObjectBrowserItem>();

				// Only the first non-empty criterion is used, in this order: search text,
				// categories, folders, types, then name pattern alone.
				if (m_Filter.Search.Length > 0)
				{
					// Search results are capped at 200. The same value becomes the limit that
					// LimitReached and IsLimitedResult use.
					m_Options.LimitObjectCount = MAX_FROM_SEARCH;
					LoadObjectsToItems(currentModel, BLServices.Search.Search(currentModel, m_Filter.Search, string.Empty, MAX_FROM_SEARCH, true), items);
				}
				else if (m_Filter.Categories.Count > 0)
				{
					foreach (KBCategory kbCategory in m_Filter.Categories)
					{
						if (CancellationPending)
							break;
						LoadObjectsToItems(kbCategory.AllMembers, items);
					}
				}
				else if (m_Filter.Folders.Count > 0)
				{
					foreach (Folder folder in m_Filter.Folders)
					{
						if (CancellationPending)
							break;
						LoadObjectsToItems(folder.Objects, items);
					}
				}
				else if (m_Filter.Types.Count > 0)
				{
					// A wildcard pattern is matched over the namespaces as a whole rather than per
					// type. Only a plain partial name is queried once for each selected type id.
					if (StringPatternHelper.IsPattern(m_Filter.Pattern))
					{
						LoadObjectsToItems(UIServices.Objects.Cache.GetByNamePattern(currentModel, m_Filter.Namespaces, m_Filter.Pattern), items);
					}
					else
					{
						foreach (var type in m_Filter.Types)
						{
							if (CancellationPending)
								break;
							LoadObjectsToItems(UIServices.Objects.Cache.GetByPartialName(currentModel, type.Id, m_Filter.Pattern), items);
						}
					}
				}
				else
				{
					if (StringPatternHelper.IsPattern(m_Filter.Pattern))
					{
						LoadObjectsToItems(UIServices.Objects.Cache.GetByNamePattern(currentModel, m_Filter.Namespaces, m_Filter.Pattern), items);
					}
					else
					{
						LoadObjectsToItems(UIServices.Objects.Cache.GetByPartialName(currentModel, m_Filter.Namespaces, m_Filter.Pattern), items);
					}
				}

				if (!CancellationPending)
				{
					e.Result = new ObjectBrowserHelperResult(items, m_Options, false);
				}
				else
				{
					e.Cancel = true;
				}
			}
			finally
			{
				m_IsWorkerRunning = false;
			}
		}

		private void LoadObjectsToItems(KBModel model, IEnumerable<IResultItem> source, List<ObjectBrowserItem> items)
		{
			// Results from another model map to null, and the null check in the overload below
			// skips them.
			LoadObjectsToItems(source.Select(item =>
				{
					if (item.ModelId != model.Id)
						return null;
					return model.Objects.Get(item.Id);
				}), items);
		}
		private void LoadObjectsToItems(IEnumerable<IKBObject> source, List<ObjectBrowserItem> items)
		{
			// A step of zero turns partial updates off. The step can grow after each report.
			int updateStep = m_Options.PartialUpdateCount;

			foreach (var o in source)
			{
				if (CancellationPending)
					return;

				// An item is kept only if it is not null, its type has a descriptor, it passes the
				// browser filter, and the optional ObjectFilter does not reject it. A missing
				// ObjectFilter rejects nothing.
				if ((o != null) &&
					UIServices.Objects.IsDescriptorSupported(o.Type) &&
					m_Filter.MatchesFilters(o) &&
					!(m_Options.ObjectFilter?.Filter(o) ?? false))
				{
					items.Add(new ObjectBrowserItem(o, m_Options));

					// The check uses multiples of the current step on the total count. With step
					// 500 and factor √2, reports come at 500, then the step becomes 707 and the
					// next report comes at 707, then at 999.
					if ((updateStep != 0) && (items.Count % updateStep == 0) && !CancellationPending)
					{
						// A local copy of the field is used because Cancel may set m_Worker to
						// null on another thread.
						BackgroundWorker w = m_Worker;

						if (w != null)
						{
							// The worker keeps adding to items, so the UI gets a separate snapshot
							// list.
							var copy = new List<ObjectBrowserItem>(items);
							w.ReportProgress(0, new ObjectBrowserHelperResult(copy, m_Options, true));
						}

						if (m_Options.PartialUpdateIncreaseFactor > 1)
							updateStep = (int)(updateStep * m_Options.PartialUpdateIncreaseFactor);
					}

					if (m_Options.LimitReached(items))
						return;
				}
			}
		}

		void WorkerProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			if (m_IgnoreEvents)
				return;
			ObjectBrowserHelperResult result = (ObjectBrowserHelperResult)e.UserState;
			m_Browser.UpdateControl(result);

		}

		void WorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (m_IgnoreEvents)
				return;
			ObjectBrowserHelperResult result = null;

			if (!e.Cancelled)
				result = e.Result as ObjectBrowserHelperResult;

			// A cancelled run or a missing result still sends an empty, final result, so the
			// browser is cleared instead of left with stale partial items.
			if (result == null) // o returned null; on cancel
				result = new ObjectBrowserHelperResult(new List<ObjectBrowserItem>(), m_Options, false); 

			m_Browser.UpdateControl(result);
		}

	}

	internal class ObjectBrowserHelperResult
	{
		public readonly bool IsPartialResult;
		public readonly List<ObjectBrowserItem> Items;
		public readonly ObjectBrowserOptions Options;
		
		public ObjectBrowserHelperResult(List<ObjectBrowserItem> items, ObjectBrowserOptions options, bool isPartialResult)
		{
			this.IsPartialResult = isPartialResult;
			this.Options = options;
			this.Items = items;
		}

		public bool IsLimitedResult
		{
			// True only when the item count equals a non-zero limit exactly, which means more
			// objects may have existed than were shown.
			get { return Options.LimitObjectCount != 0 && Items.Count == Options.LimitObjectCount; }
		}
	}
}
