/*
 * Queues knowledge base objects for background specification on one worker thread, with one
 * service instance per knowledge base. Specify filters an object and enqueues an action for it
 * unless an equal action is already pending. The worker started by the constructor dequeues each
 * action, sleeps BACKGROUND_DELAY and then calls SpecifyObjects on the target model. BlockingQueue
 * pairs a mutex-guarded Queue with a semaphore that counts its items, and its Dispose wakes any
 * blocked consumer so the worker can exit. Spec file paths are gathered by AddSpecFiles and
 * deleted by RemoveSpecFiles when design tables are newer than the target's or when properties are
 * saved.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Jalnora.Common.Helpers.Build;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Threading;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;
using Thread = System.Threading.Thread;

namespace Jalnora.Packages.Elderen.UI.Services
{
	public class BackgroundBuildService
	{
		private static BackgroundBuildService m_Instance;
		private bool m_Exit;
		/// <summary>
		/// Returns the shared instance and rebuilds it when the requested knowledge base differs
		/// from the stored static guid. Because the worker resets that guid to Empty when it exits,
		/// a service whose worker has stopped is also replaced on the next call.
		/// </summary>
		public static BackgroundBuildService GetInstance(KnowledgeBase kb)
		{
			if (m_Instance == null || !m_KBGuid.Equals(kb.Guid))
			{
				if (m_Instance != null)
					m_Instance.StopService();
				m_Instance = null;
			}
			return m_Instance ?? (m_Instance = new BackgroundBuildService(kb));
		}

		/// <summary>
		/// Shared between callers of Specify, which produce into it, and the worker thread, which
		/// consumes from it.
		/// </summary>
		private readonly BlockingQueue<BackgroundBuildServiceAction> Q = new Packages.Genexus.UI.Services.BlockingQueue<BackgroundBuildServiceAction>();
		readonly List<string> m_ListSpecFiles = new List<string>();

		public BackgroundBuildService (KnowledgeBase kb)
		{
			m_KBGuid = kb.Guid;
			KBThreadPool.RunAsync (StartService);
		}

		private object StartService(object state)
		{
			try
			{
				// Dequeue blocks until an item arrives or the queue is disposed.
				while (!m_Exit)
				{
					BackgroundBuildServiceAction a = Q.Dequeue();
					// Taken before the delay so that a Clear made during the sleep moves ClearDT
					// past this time and the action is skipped.
					DateTime qt = DateTime.Now;
					// A disposed queue hands back null, and that ends the loop.
					if (a == null)
						break;
					Thread.Sleep(BACKGROUND_DELAY);
					if (!a.Service.IsSpecifying && qt >= Q.ClearDT)
					{

						var ids = new List<EntityKey>{((Entity)a.Obj).Key};
						KBModel t = a.Obj.Model.Environment.TargetModel;
						// When SpecifyObjects reports false, the busy flag is reset here so that
						// later actions are not skipped forever.
						if (!a.Service.SpecifyObjects (t, t, ids, a.Options | BuildOptions.BackGroundBuild, a.Option))
						a.Service.IsSpecifying = false;
					}
				}
			}
			catch (Exception)
			{
			}
			// Lets GetInstance see that this service has stopped and create a new one.
			m_KBGuid = Guid.Empty;
			return null;
		}

		private void StopService()
		{
			m_Exit = true;
			Q.Dispose();
		}

		public void Specify(SpecifierService service, KBObject obj)
		{
			if (obj.IsSpecifiable() && ((Entity)obj).Type != ObjClass.OfflineDatabase)
			{
				KBModel target = obj.Model.Environment.TargetModel;
				if (target != null)
				{
					KBModel doc = obj.Model.GetDesignModel();
					DateTime dta = CalroRaServices.ModelInformation.GetLastModifiedTableTimestamp(doc);
					DateTime ta = CalroRaServices.ModelInformation.GetLastModifiedTableTimestamp(target);
					// If the design model's tables changed after the target's, or the target has
					// no timestamp, pending work and spec files are discarded and nothing is
					// queued.
					if (dta > ta || ta == DateTime.MinValue)
					{
						Q.Clear();
						RemoveSpecFiles();
						return;
					}
					if (!target.Objects.Exists(((Entity)obj).Key))
						return;
					if (KBObjectHelper.HasGenerateExclusion(doc, ((Entity)obj).Key, (StoredValuesCache)null))
						return;
					if (obj.IsCallableByWorkflow())
						return;
					BackgroundBuildServiceAction action = new BackgroundBuildServiceAction(service, obj, 
						BuildOptions.GenerateOnlyNonExternalObjects | BuildOptions.NoSpec | (BuildOptions.CompilationTierBit | BuildOptions.OnlyEffective), BuildOption.Preview);
					// Action equality compares only Obj, so a second request for an object already
					// waiting is ignored even if its service differs.
					if (!Q.Contains(action))
						Q.Enqueue(action);
				}
			}
		}

		public void ClearQueue()
		{
			Q.Clear();
		}

		public void PropertiesSaved(SpecifierService service, KnowledgeBase kb)
		{
			RemoveSpecFiles();
		}

		public void AddSpecFiles(KnowledgeBase kb, string files, int genId, int modelId)
		{
			string[] arrFiles = files.Split(';');
			foreach (string fileName in arrFiles)
			{
				// For example, modelId 5, genId 12 and name x give UserDirectory\MDL005\GEN12\x.
				string file = Path.Combine(kb.UserDirectory, @String.Format(@"MDL{0:D3}\GEN{1:D2}\{2}", modelId, genId, fileName));
				if (!m_ListSpecFiles.Contains(file))
					m_ListSpecFiles.Add(file);
			}
		}

		public void ClearSpecFiles()
		{
			m_ListSpecFiles.Clear();
		}

		public void RemoveSpecFiles()
		{
			foreach (string file in m_ListSpecFiles)
			{
				try
				{
					// Deletes the path when it exists and otherwise tries the same name with a
					// .spe extension; errors are swallowed per file.
					File.Delete(File.Exists(file) ? file : Path.ChangeExtension(file, ".spe"));
				}
				catch
				{
				}
			}
			// The list is emptied even when some deletions failed.
			ClearSpecFiles();
		}

		private static Guid m_KBGuid = Guid.Empty;
		/// <summary>
		/// Milliseconds, as passed to Thread.Sleep.
		/// </summary>
		public static int BACKGROUND_DELAY = 3000;
	}

	/// <summary>
	/// Equality and hash depend only on the wrapped object, which is what lets the queue detect
	/// duplicates.
	/// </summary>
	class BackgroundBuildServiceAction
	{
		public KBObject Obj { get; }
		public SpecifierService Service { get; }
		public BuildOptions Options { get; }
		public BuildOption Option { get; }

		public BackgroundBuildServiceAction(SpecifierService service, KBObject obj, BuildOptions options, BuildOption option)
		{
			Service = service;
			Obj = obj;
			Options = options;
			Option = option;
		}
		public override int GetHashCode()
		{
			return Obj.GetHashCode();
		}
		public override bool Equals(object o)
		{
			BackgroundBuildServiceAction other = o as BackgroundBuildServiceAction;
			return other != null && this.Obj.Equals(other.Obj);
		}
	}

	class BlockingQueue<T>
	{
		/// <summary>
		/// The count mirrors the number of queued items, up to 65535.
		/// </summary>
		private readonly System.Threading.Semaphore m_QSem = new System.Threading.Semaphore(0, MAX_ELEMENTS);
		private readonly System.Threading.Mutex m_Access = new System.Threading.Mutex(false);
		/// <summary>
		/// Each read acquires the mutex, and disposing the result releases it, so it must be used
		/// in a using block.
		/// </summary>
		IDisposable Access { get { return new DisposableMutex(m_Access); } }

		const int MAX_ELEMENTS = 65535;
		private readonly Queue<T> Q = new Queue<T>();

		public DateTime ClearDT { get; internal set; } = DateTime.Now;

		/// <summary>
		/// Counts consumers blocked in Dequeue so that Dispose can release exactly that many.
		/// </summary>
		private int m_Waiting;
		bool m_Disposed;

		public bool Contains(T item)
		{
			if (m_Disposed)
				throw new InvalidOperationException("Disposed queue");
			using (this.Access)
			{
				return Q.Contains(item);
			}
		}

		public void Enqueue (T item)
		{
			using (this.Access)
			{
				if (m_Disposed)
					throw new InvalidOperationException("Disposed queue");
				Q.Enqueue(item);
				m_QSem.Release();
			}
		}

		public T Dequeue()
		{
			// Stays default when the queue was disposed while waiting.
			T element;
			element = default(T);
			using (this.Access)
			{
				m_Waiting++;
			}
			// Waits outside the mutex so that producers can still enqueue.
			m_QSem.WaitOne();
			using (this.Access)
			{
				m_Waiting--;
				if (!m_Disposed)
					element = Q.Dequeue();
			}
			return element;
		}

		public void Clear()
		{
			using (this.Access)
			{
				while (m_QSem.WaitOne(100)) ;
				Q.Clear();
				ClearDT = DateTime.Now;
			}
		}

		public void Dispose()
		{
			using (this.Access)
			{
				// Clear takes the same mutex again; a Mutex may be re-entered by the thread that
				// owns it.
				Clear();
				m_Disposed = true;
				if (m_Waiting > 0)
					m_QSem.Release(m_Waiting);
				m_QSem.Close();
			}
		}
	}


	/// <summary>
	/// Holds the mutex from construction until Dispose, which must run on the same thread that
	/// acquired it.
	/// </summary>
	class DisposableMutex : IDisposable
	{
		readonly System.Threading.Mutex m_Mutex;
		public DisposableMutex (System.Threading.Mutex mutex)
		{
			m_Mutex = mutex;
			mutex.WaitOne();
		}
		public void Dispose()
		{
			m_Mutex.ReleaseMutex();
		}
	}
}
