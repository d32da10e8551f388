/*
 * Keeps a Lucene full-text index of knowledge base objects current from a background thread.
 * Callers enqueue KBIndexableContent through AddContent or RemoveContent: items for the current
 * design model go to one queue and items for other models go to a second queue, which is read only
 * when the first is empty. A low-priority thread, started on demand by StartIndexer, wakes every
 * second and passes queued items one at a time to OnIdleQueueIndexer. That method expands bulk
 * items, deletes or rewrites the index documents of each object and its parts, and stores a
 * per-model last-indexed timestamp as a marker document. RegisterIndex must run first to set the
 * index and lock folders, and SuspendIndexing, Disconnect and a user pause all stop work through
 * the m_suspendIndexer flag that the processing steps check repeatedly.
 */
using System;
using System.Reflection;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Text;

using Lucene.Net.Documents;

using System.ComponentModel;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using System.Threading;
using LUCENE_DIRECTORY = Lucene.Net.Store.FSDirectory;
using Jalnora.Architecture.Common.Services;
using Lucene.Net.Index;
using Lucene.Net.Search;
using Lucene.Net.Analysis;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using System.IO;
using Lucene.Net.Analysis.Standard;
using Jalnora.Common.Helpers.Cache;
using Jalnora.Common.Properties;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.BL.Framework.Services;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Udm.Framework.Multiuser;
using Jalnora.Architecture.Common.Cache;


namespace Jalnora.Packages.FullTextSearch
{
	/// <summary>
	/// Used through the single Instance; the constructor is protected, so no other instance can be
	/// built outside subclasses.
	/// </summary>
	public class Indexer
	{
		public delegate void ErrorHandler(string message);
		/// <summary>
		/// Raised by OnError with the exception message after it has been written to the trace.
		/// </summary>
		public event ErrorHandler Error;
		/// <summary>
		/// Receives the combined length of both queues, and only while connected.
		/// </summary>
		public event QueueLengthChangedHandler QueueLengthChanged;
		public event ContentIndexedHandler ContentIndexed;
		public event IndexerStateChangedHandler IndexerStateChanged;
		public event EventHandler Disconnecting;
		public event EventHandler Connecting;
		/// <summary>
		/// Published on the event broker topic after each batch drained by QueueIndexer, if still
		/// connected and not suspended.
		/// </summary>
		[EventPublication("event://FullTextSearch/IndexProcessFinished")]
		public event EventHandler IndexProcessFinished;

		[EventPublication("event://FullTextSearch/ObjectIndexed")]
		public event EventHandler ObjectIndexed;

		/// <summary>
		/// Subscribers can set ShouldIndexModel to false to keep a model out of the queue during
		/// ResumeIndexing.
		/// </summary>
		[EventPublication("event://FullTextSearch/BeforeIndexingDesignModel")]
		public event EventHandler<IndexModelEventArgs> BeforeIndexingDesignModel;

		/// <summary>
		/// Property name stored on the knowledge base user entity, so a user pause is persisted
		/// with that entity.
		/// </summary>
		internal const string USERPAUSED = "INDEXERPAUSED";

		/// <summary>
		/// When true, StartIndexer never creates the thread, and the queue is drained only by
		/// outside calls to OnIdleQueueIndexer.
		/// </summary>
		private static bool USE_ON_IDLE = false;

		private readonly Analyzer m_analyzer;
		private Boolean s_running = false;
		private Thread m_dequeuer = null;
		/// <summary>
		/// False means the next reader or writer request must first open a writer, so that
		/// GetWriter decides whether to create a new index; GetWriter sets it to true.
		/// </summary>
		private bool m_canConnect;
		/// <summary>
		/// Characters that ProcessSeparators replaces with spaces, so dotted or bracketed names are
		/// also indexed as separate words.
		/// </summary>
		readonly string[] stops = new string[] {".", ":", "(", ")", "_"};

		#region Private Members

		private string m_indexDir;
		private string m_kbPath;
		/// <summary>
		/// A marker document for model 5 carries "&amp;&amp;LastIdxUri&amp;&amp;5" in the
		/// LAST_IDX_URIFIELD field and the timestamp in LAST_IDX_FIELD.
		/// </summary>
		private const String LAST_IDX_URI = "&&LastIdxUri&&";
		private const String LAST_IDX_FIELD = "Timestamp";
		private const String LAST_IDX_URIFIELD = "LastIdxUriFiels";
		/// <summary>
		/// Serves both as the writer's maximum field length and as the document count that triggers
		/// Optimize in Index, so neither limit is reached in practice.
		/// </summary>
		private const int OPTIMIZE_THRESHOLD = int.MaxValue;

		/// <summary>
		/// Checked before and between almost every step, so setting it stops the worker at the next
		/// check without a forced abort.
		/// </summary>
		private bool m_suspendIndexer = false;
		/// <summary>
		/// Set to true by the worker while it drains the queue and reset only when the thread
		/// exits; Disconnect waits on it.
		/// </summary>
		private bool m_indexBusy = false;
		private bool m_userPaused = false;
		#endregion

		#region Properties

		/// <summary>
		/// Content for m_currentModelId; Dequeue always empties this queue before it reads
		/// m_branchesQueue.
		/// </summary>
		private ConcurrentQueue<KBIndexableContent> m_queue = new ConcurrentQueue<KBIndexableContent>();

		private ConcurrentQueue<KBIndexableContent> m_branchesQueue = new ConcurrentQueue<KBIndexableContent>();

		private KnowledgeBase m_kb = null;
		private bool m_connected = false;
		/// <summary>
		/// Set by ResumeIndexing and compared against content.Model.Id to choose the queue.
		/// </summary>
		private int m_currentModelId;
		
		private string m_lckPath;
		public const string LOCKFILE = "WRITERLOCK.lock";
		public const string READERLOCKFILE = "READERLOCK.lock";

		private Searcher m_searcher;

		/// <summary>
		/// m_lock serializes reader, writer and document updates within the process; m_lock_start
		/// makes the check-and-start in StartIndexer atomic.
		/// </summary>
		internal LockObject m_lock = new LockObject();
		internal LockObject m_lock_start = new LockObject();

		private int m_OptimizeCounter = 0;
		/// <summary>
		/// Open while this process holds the writer lock file; Lock sets it and Unlock closes it.
		/// </summary>
		private FileStream m_lockFile;

		/// <summary>
		/// Supplies the random part of the retry delay in Lock.
		/// </summary>
		private readonly Random m_rnd = new Random(DateTime.Now.Millisecond);

		public Searcher Searcher
		{
			get
			{
				// Created lazily; the constructor already touches this property to read the stop
				// words.
				if (m_searcher == null)
					m_searcher = new Searcher();

				return m_searcher;
			}
		}

		protected bool m_startBackgroundWorker = true;	//Dirty patch for thread interop.

		#endregion
		/// <summary>
		/// The analyzer removes the Searcher's stop words; Participate registers the
		/// EventPublication events with the event broker.
		/// </summary>
		protected Indexer()
		{
			m_analyzer = new StandardAnalyzer(Searcher.StopWords);
			EventsService.Events.Participate(this);
		}
	
		public static Indexer Instance { get; } = new Indexer();

		public void AddContent(KBObject kbobj)
		{
			AddContent(kbobj, false);
		}

		public void AddContent(KBObject kbobj, bool references)
		{
			AddContent(new KBIndexableContent(kbobj, Mode.Update, references));
		}

		public void RemoveContent(KBObject kbobj)
		{
			AddContent(new KBIndexableContent(kbobj, Mode.Delete));
		}

		/// <summary>
		/// Returns without queuing anything while suspended, so content added during a pause is
		/// dropped instead of queued.
		/// </summary>
		public void AddContent(KBIndexableContent content)
		{
			if (m_suspendIndexer) return;

			// Non-bulk content whose type cannot be opened in the document manager, or whose type
			// is Expandable, is still queued but flagged NotIndexable; the worker then only
			// advances the last-indexed date for it.
			if (!content.IndexType.HasFlag(IndexType.Bulk) &&
				((UIServices.IsDocumentManagerAvailable && !UIServices.DocumentManager.IsOpenable(content.KBObject.TypeDescriptor))
				|| content.KBObject.TypeDescriptor.Flags.HasFlag(KBObjectDescriptorFlags.Expandable)))
				content.IndexType |= IndexType.NotIndexable;

			EnqueueContent(content);
		}

		/// <summary>
		/// Disconnect runs first, which clears the queues and waits for the worker, so no job left
		/// from the previous index can write into the new folder.
		/// </summary>
		public void RegisterIndex(KBModel model, string path, bool resumeIndexing = true)
		{
			Disconnect();

			m_kb = model.KB;

			if (Connecting != null)
				Connecting(this, null);

			// Forces the next reader or writer to recheck whether the index in the new folder
			// exists.
			m_canConnect = false;
			m_suspendIndexer = false;

			m_kbPath = path;
			SetDirectories(path);
			OptimizeIndex();
			// The Searcher gets the same root and lock folder, so searches and writes use the same
			// files.
			Searcher.RegisterIndex(path, m_lckPath);

			if (resumeIndexing)
			{
				ResumeIndexing(model);
			}
			m_connected = true;
			m_kb = model.KB;
		}

		/// <summary>
		/// Creates the FTIndex, IndexLocks and IndexProps folders under the given root if they are
		/// missing; RemoveIndexFiles calls it again to recreate a deleted index folder.
		/// </summary>
		private void SetDirectories(string path)
		{
			string indexdir = StringCache.Get( Path.Combine(path, "FTIndex"));
			if (!Directory.Exists(indexdir))
				Directory.CreateDirectory(indexdir);

			m_indexDir = indexdir;

			string lckPath = StringCache.Get(Path.Combine(path, "IndexLocks"));
			if (!Directory.Exists(lckPath))
				Directory.CreateDirectory(lckPath);

			m_lckPath = lckPath;

			string propsPath = StringCache.Get(Path.Combine(path, "IndexProps"));
			if (!Directory.Exists(propsPath))
				Directory.CreateDirectory(propsPath);
			
			// LOCK_DIR is a static setting, so it applies to every Lucene file directory in the
			// process.
			LUCENE_DIRECTORY.LOCK_DIR = lckPath;
		}

		/// <summary>
		/// Unlike SuspendIndexing, this also sets m_userPaused, which makes ResumeIndexing return
		/// early until UserResumeIndexing clears it.
		/// </summary>
		public void UserPauseIndexing()
		{
			m_userPaused = true;
			if (m_kb != null)
			{
				Entity entity = m_kb.User;
				entity.SetPropertyValue(USERPAUSED, true);
				UIServices.Objects.Save(entity);
			}
			SuspendIndexing();
			OnIndexerStatusChanged();
		}

		/// <summary>
		/// Only sets the flag; the worker thread ends on its own at its next check.
		/// </summary>
		public void SuspendIndexing()
		{
			m_suspendIndexer = true;
			StatusMessage.DisplayMessage("Full Text Indexer suspended");		
		}
		
		private void StartIndexer()
		{
			lock (m_lock_start)
			{
				// With the background worker turned off, the indexer is only marked as running, so
				// the check below never starts a thread.
				if (!m_startBackgroundWorker)
				{
					S_Running = true;
				}

				// S_Running is set inside the lock before the thread starts, so a second caller
				// cannot start a second worker.
				if (!S_Running && !USE_ON_IDLE && !m_suspendIndexer )
				{
					S_Running = true;

					// A 2 MB stack at lowest priority as a background thread, so it yields to the
					// UI and does not keep the process alive.
					m_dequeuer = new Thread(new ThreadStart(QueueIndexer), 1024 * 1024 * 2);	// 2MB
					m_dequeuer.Priority = ThreadPriority.Lowest;
					m_dequeuer.IsBackground = true;
					m_dequeuer.Name = "GX Indexer";
					m_dequeuer.Start();
				}
			}
		}

		/// <summary>
		/// Does nothing during an import; the flag is cleared before ResumeIndexing because
		/// ResumeIndexing returns early while it is set.
		/// </summary>
		public void UserResumeIndexing(KBModel model)
		{
			if (IsImporting(model.KB))
				return;

			m_userPaused = false;
			ResumeIndexing(model);
			Entity entity = model.KB.User;
			entity.SetPropertyValue(USERPAUSED, false);
			UIServices.Objects.Save(entity);
			OnIndexerStatusChanged();
		}

      /// <summary>
      /// Treats the knowledge base as importing if either the knowledge manager or the stored state
      /// of the design model says so.
      /// </summary>
      private bool IsImporting(KnowledgeBase kb)
      {
         return BLServices.KnowledgeManager.GetIsImporting(kb) || KBStateManager.GetCurrentState(kb.Location, kb.DesignModel.Id) == "Importing";
      }

      /// <summary>
      /// Clears both queues, then queues one content item per normal-type model version and one for
      /// the design model, each carrying that model's last indexed date.
      /// </summary>
      public void ResumeIndexing(KBModel designModel)
		{
         if (IsImporting(designModel.KB))
				return;

			// Set before the pause check, so routing in EnqueueContent follows the current model
			// even while paused.
			m_currentModelId = designModel.Id;
			if (m_userPaused)
				return;

			m_suspendIndexer = false;
			// Pending items are dropped; the date-based items queued below take their place.
			m_queue = new ConcurrentQueue<KBIndexableContent>();
			m_branchesQueue = new ConcurrentQueue<KBIndexableContent>();

			foreach (KBVersion version in KBVersion.GetAll(designModel.KB))
			{
				// Versions without a model, or whose model is not NORMAL, are skipped.
				if (version.Model == null || version.Model.Type != ModelType.NORMAL)
					continue;

				// A model with no marker gets DateTime.MinValue and is still queued; only a stored
				// date equal to DateTime.MaxValue keeps it out.
				DateTime lastIndexDate = GetLastIndexedDate(version.Model.Id);
				if (lastIndexDate != DateTime.MaxValue)
				{
					IndexModelEventArgs args = new IndexModelEventArgs(designModel.KB, version.Model);
					if (BeforeIndexingDesignModel != null)
						BeforeIndexingDesignModel(this, args);
					if (args.ShouldIndexModel)
						AddContent(new KBIndexableContent(version.Model, lastIndexDate));
				}
			}

			DateTime lastIdxDate = GetLastIndexedDate(designModel.Id);
			if (lastIdxDate == DateTime.MaxValue)
			{
				return;
			}

			AddContent(new KBIndexableContent(designModel, lastIdxDate));
		}

		/// <summary>
		/// Every enqueue also tries to start the worker, so the thread is created by the first
		/// content added after a stop.
		/// </summary>
		private void EnqueueContent(KBIndexableContent content)
		{
			if (content.Model.Id == m_currentModelId)
				m_queue.Enqueue(content);
			else
				m_branchesQueue.Enqueue(content);
			OnQueueLengthChanged();
			StartIndexer();
		}

		private void OnQueueLengthChanged()
		{
			if (m_connected)
			{
				if (QueueLengthChanged != null)
					QueueLengthChanged(m_queue.Count + m_branchesQueue.Count);

				// An empty current-model queue also refreshes the reported state, since State
				// depends on QueueLength.
				if (m_queue.Count == 0)
					OnIndexerStatusChanged();
			}
		}

		public Int32 QueueLength
		{
			get
			{
				return m_queue.Count + m_branchesQueue.Count;
			}
		}

		public Int32 CurrentModelQueueLength
		{
			get
			{
				return m_queue.Count;
			}
		}

		/// <summary>
		/// A user pause takes precedence; otherwise waiting items are Working only while the worker
		/// runs, and Paused when it does not.
		/// </summary>
		public IndexerState State
		{
			get
			{
				if (m_userPaused)
					return IndexerState.Paused;

				if (S_Running && QueueLength > 0)
					return IndexerState.Working;
                else if (QueueLength > 0)
					return IndexerState.Paused;
				else
					return IndexerState.Inactive;
			}
		}

		public bool Connected
		{
			get { return m_connected; }
			set { m_connected = value; }
		}

		/// <summary>
		/// m_connected is cleared first, so the queue and state events raised during shutdown are
		/// not delivered.
		/// </summary>
		public void Disconnect()
		{
			m_connected = false;

			if (Disconnecting != null)
				Disconnecting(this, null);

			SuspendIndexing();
			m_queue = new ConcurrentQueue<KBIndexableContent>();
			m_branchesQueue = new ConcurrentQueue<KBIndexableContent>();
			// Makes the next reader or writer recheck the index folder.
			m_canConnect = false;

			// Interrupts the worker every second until it exits and clears m_indexBusy;
			// m_indexBusy is only set by the thread, so m_dequeuer is set whenever this loop runs.
			while (m_indexBusy)
			{
				Thread.Sleep(1000);
				m_dequeuer.Interrupt();
			}

			m_kb = null;
		}

		/// <summary>
		/// Returns a reader on the index folder, or null, under m_lock; callers must close it.
		/// </summary>
		private IndexReader GetReader()
		{
			lock (m_lock)
			{
				// Opening and closing a writer first creates the index when the segments file is
				// missing, so IndexReader.Open finds an index.
				if (!m_canConnect)
				{
					IndexWriter w = GetWriter();
					if (w == null)
						return null;

					try
					{
						w.Close();
					}
					catch (Exception ex)
					{
						GC.SuppressFinalize(w);
						OnError(ex.Message);
					}
				}

				// UnauthorizedAccessException is retried up to 10 times with no delay; any other
				// error resets m_canConnect and returns null.
				int cErrors = 0;
				while (cErrors < 10)
				{
					try
					{
						return IndexReader.Open(m_indexDir);
					}
					catch(UnauthorizedAccessException)
					{
						cErrors++;
					}
					catch (Exception ex)
					{
						m_canConnect = false;
						OnError(ex.Message);
						return null;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Returns a writer, or null when it cannot be opened; any error is passed to OnError.
		/// </summary>
		private IndexWriter GetWriter()
		{
			lock (m_lock)
			{
				bool create = false;
				// The first call after a reset creates a new index only when no segments file
				// exists, so an existing index is opened instead of overwritten.
				if (!m_canConnect)
				{
					create = true;

					if (File.Exists(Path.Combine(m_indexDir, "segments")))
						create = false;
						
					m_canConnect = true;
				}
				IndexWriter w = null;
				try
				{
					if (create || File.Exists(Path.Combine(m_indexDir, "segments")))
					{
						w = new IndexWriter(m_indexDir, m_analyzer, create);
					}
					// Lifts the per-field term limit, so long content is not cut off.
					w.maxFieldLength = OPTIMIZE_THRESHOLD;
				}
				catch (Exception ex)
				{
					if (w != null)
						GC.SuppressFinalize(w);
					OnError(ex.Message);
				}
				return w;
			}
		}

		private void Delete(string uri)
		{
			Delete("uri", uri);
		}

		/// <summary>
		/// Deletes every document whose field holds exactly the given term; returns at once while
		/// suspended.
		/// </summary>
		private void Delete(string field, string uri)
		{
			if (m_suspendIndexer)
				return;

			IndexReader reader = GetReader();
			try
			{
				Term uriTerm = new Term(field, uri);
				reader.Delete(uriTerm);
			}
			catch (Exception ex)
			{
				OnError(ex.Message);
			}
			finally
			{
				if (reader != null)
					reader.Close();
			}
		}

		private void OptimizeIndex()
		{
		}

		/// <summary>
		/// Makes at most five attempts, each waiting 500 to 599 ms after a failure, to create the
		/// lock file; File.Create opens it without sharing, so only one holder at a time succeeds.
		/// Returns false after the last attempt or when suspended.
		/// </summary>
		private bool Lock()
		{
			int iter = 0;

			while (!m_suspendIndexer && iter++ < 5)
			{
				try
				{
					m_lockFile = File.Create(Path.Combine(m_lckPath, LOCKFILE));
					return true;
				}
				catch
				{
					Thread.Sleep(m_rnd.Next(100) + 500);
				}
			}

			return false;
		}

		/// <summary>
		/// Safe to call when no lock is held.
		/// </summary>
		private void Unlock()
		{
			if (m_lockFile != null)
			{
				m_lockFile.Close();
				m_lockFile = null;
			}
		}

		/// <summary>
		/// Opens a writer, adds one document for the record and closes the writer again, all under
		/// m_lock; ContentIndexed is raised only if the indexer is still connected and not
		/// suspended.
		/// </summary>
		private void Index(IndexRecord rec)
		{
			lock (m_lock)
			{
				if (m_suspendIndexer)
					return;

				IndexWriter w = GetWriter();
				try
				{
					Document doc = new Document();
					doc.Add(Field.Text("model", rec.Model));
					doc.Add(Field.Text("uri", rec.Uri));
					doc.Add(Field.Text("objuri", rec.ObjUri));
					doc.Add(Field.Text("tag", rec.Tag.ToLower()));
					doc.Add(Field.Text("typeName", rec.ObjectTypeName));
					doc.Add(Field.Text("partname", rec.PartName));
					doc.Add(Field.Text("name", rec.ObjectName));
					doc.Add(Field.Text("content", rec.content ?? ""));
					// 621355968000000000 is the tick count of 1970-01-01, so this stores today's
					// midnight as milliseconds since the Unix epoch; the time of day is dropped.
					doc.Add(Field.Keyword("modified", DateField.TimeToString((DateTime.Today.Ticks - 621355968000000000L) / 10000L)));
					doc.Add(Field.Keyword("modifiedData", DateTime.Now.ToShortDateString() + " / " + DateTime.Now.ToShortTimeString()));

					try
					{
						w.AddDocument(doc);

						// The counter increases by one per added document; with the threshold at
						// int.MaxValue, Optimize would run only after that many additions.
						if (m_OptimizeCounter++ >= OPTIMIZE_THRESHOLD && !m_suspendIndexer)
						{
							w.Optimize();
							m_OptimizeCounter = 0;
						}
					}
					catch
					{
					}
				}
				catch (Exception ex)
				{
					OnError(ex.Message);
				}
				finally
				{
					// The writer is always closed, even after a failed add, so the writer lock is
					// released for the next operation.
					try
					{
						w.Close();
					}
					finally
					{
						GC.SuppressFinalize(w);
					}
				}

				if (m_suspendIndexer)
					return;

				if (m_connected)
				{
					if (ContentIndexed != null)
						ContentIndexed(rec);
				}
			}
		}

		/// <summary>
		/// Returns null when both queues are empty.
		/// </summary>
		private KBIndexableContent Dequeue()
		{
			KBIndexableContent dq;
			if (!m_queue.TryDequeue(out dq))
				m_branchesQueue.TryDequeue(out dq);

			return dq;
		}

		/// <summary>
		/// Items are queued again through AddContent, so each one gets the NotIndexable check and
		/// is routed to a queue of its own.
		/// </summary>
		private void AddBulkContent(IEnumerable<KBIndexableContent> bulkContent)
		{
			try
			{
				foreach (KBIndexableContent content in bulkContent)
				{
					if (m_suspendIndexer) return;
					AddContent(content);
				}
			}
			catch { }
		}

		/// <summary>
		/// Deletes the document of each indexable part; the object-level document is deleted only
		/// when no indexable part was found.
		/// </summary>
		private void ProcessDelete(KBIndexableContent dq)
		{
			bool remFinished = false;

			// Assumes that every deleted object's descriptor is a KBComposableEntityDescriptor;
			// any other type throws, and OnIdleQueueIndexer ignores the error.
			Guid[] parts = ((KBComposableEntityDescriptor)dq.KBObject.TypeDescriptor).Parts;
			foreach (Guid part in parts)
			{
				if (m_suspendIndexer) return;

				KBObjectPartDescriptor descriptor = KBObjectPartDescriptor.Get(part);
				if (descriptor.IsIndexablePart)
				{
					string uri = GetPartUri(dq, part);
					if (string.IsNullOrEmpty(uri)) break;

					if (m_suspendIndexer) return;
					Delete(uri);
					remFinished = true;
				}
			}

			if (!remFinished)
			{
				if (m_suspendIndexer) return;

				string uri = GetObjUri(dq.KBObject);

				if (m_suspendIndexer) return;
				Delete(uri);
			}
		}

		/// <summary>
		/// References are indexed after their parent, and processing stops at the first check that
		/// finds the indexer suspended.
		/// </summary>
		private void ProcessContent(KBIndexableContent dq)
		{
			if (dq.Mode == Mode.Delete)
			{
				ProcessDelete(dq);
				return;
			}
			Index(dq);

			foreach (KBIndexableContent reference in dq.References)
			{
				if (m_suspendIndexer) return;
				
				Index(reference);
			}

		}

        /// <summary>
        /// Handles one queued item per call; exceptions are swallowed so that one bad item does not
        /// stop the worker loop.
        /// </summary>
        public void OnIdleQueueIndexer()
		{
			if (m_suspendIndexer)
				return;

			try
			{
				KBIndexableContent dq = Dequeue();
			
				if (dq == null) return;

				OnQueueLengthChanged();
				// Bulk items are only expanded into the queues here and indexed on later calls.
				if (dq.IndexType.HasFlag(IndexType.Bulk))
					AddBulkContent(dq.BulkContent);
				else if (dq.IndexType.HasFlag(IndexType.NotIndexable))
					UpdateLastIndexed(dq.ObjTimeStamp, dq.KBObject.Model.GetDesignModel().Id);
				else
					ProcessContent(dq);
			}
			catch { }
		}

		/// <summary>
		/// Rewrites the part documents and then the object document, each by deleting the old
		/// document with the same uri before adding the new one.
		/// </summary>
		private void Index(KBIndexableContent dq)
		{
			if(Lock())
			//this only prevents to process the models in the same folder. For the cenralized model the
			//query should be filtered.
			{
				try
				{
					bool indexFinished = false;
					foreach (IIndexable ind in dq.Indexables)
					{
						if (m_suspendIndexer) return;
						IndexRecord rec = GetRecord(ind, dq);
						if (rec == null) break;

						if (m_suspendIndexer) return;

						// Each record's tag is the content's Properties text.
						rec.Tag = GetTags(dq);

						Delete(rec.Uri); // Remove previous index for this URI

						Index(rec);
					}
					if (!indexFinished)
					{
						if (m_suspendIndexer) return;
						IndexRecord rec = GetRecord(dq.KBObject, dq);
						rec.Tag = GetTags(dq);

						if (m_suspendIndexer) return;

						Delete(rec.Uri); // Remove previous index for this object

						if (m_suspendIndexer) return;
						Index(rec);
					}
				}
				finally
				{
					// The finally block also runs after an early return on suspend, so the lock
					// file is released and the last-indexed date still moves forward.
					if (ObjectIndexed != null)
						ObjectIndexed(this, new KBObjectEventArgs(dq.KBObject));
					// Released before UpdateLastIndexed, which creates the same lock file again
					// and would fail while this stream is still open.
					Unlock();
					UpdateLastIndexed(dq.ObjTimeStamp, dq.KBObject.Model.GetDesignModel().Id);
				}
			}
		}

		/// <summary>
		/// Rewrites the model's marker document, and only if the date moves forward and the model
		/// is not importing; a date that is older or equal is ignored.
		/// </summary>
		private void UpdateLastIndexed(DateTime dt, int modelId)
		{
			DateTime idxDate = GetLastIndexedDate(modelId);
			if(dt <= idxDate || KBStateManager.GetCurrentState(m_kb.Location, modelId) == "Importing")
				return;

			lock (m_lock)
			{
				if(Lock())
				{
					IndexWriter w = GetWriter();
					try
					{
						// The old marker is deleted first, so each model keeps a single timestamp
						// document.
						Delete(LAST_IDX_URIFIELD, LAST_IDX_URI + modelId);

						Document doc = new Document();
						// ToBinary keeps the DateTime kind along with the ticks;
						// GetLastIndexedDate reads it back with FromBinary.
						doc.Add(Field.Keyword(LAST_IDX_FIELD, dt.ToBinary().ToString()));
						doc.Add(Field.Keyword(LAST_IDX_URIFIELD, LAST_IDX_URI + modelId));

						try
						{
							w.AddDocument(doc);
						}
						catch {}
					}
					catch (Exception ex)
					{
						OnError(ex.Message);
					}
					finally
					{
						Unlock();
						try
						{
							w.Close();
						}
						catch
						{
							GC.SuppressFinalize(w);
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Errors are swallowed; the folders are recreated but left empty.
		/// </summary>
		private void RemoveIndexFiles()
		{
			lock (m_lock)
			{
				try
				{
					Directory.Delete(m_indexDir, true);
					SetDirectories(m_kbPath);
				}
				catch { }
			}
		}

		/// <summary>
		/// Returns the model's stored last-indexed date, or DateTime.MinValue when there is no
		/// marker or any error occurs.
		/// </summary>
		private DateTime GetLastIndexedDate(int modelId)
		{
			DateTime indexDate = DateTime.MinValue;
			try
			{
				IndexSearcher searcher = Searcher.GetSearcher();
				// With no searcher available the index folder is discarded and rebuilt empty, so
				// the model is treated as never indexed.
				if (searcher == null)
				{
					RemoveIndexFiles();
					return indexDate;
				}

				Query query = new TermQuery(new Term(LAST_IDX_URIFIELD, LAST_IDX_URI + modelId));
				Hits hits = searcher.Search(query);
				long dt;
				if (hits.Length() != 0 && long.TryParse(hits.Doc(0).GetField(LAST_IDX_FIELD).StringValue(), out dt))
				{
					// The kind is forced to Utc whatever kind was stored.
					indexDate = DateTime.SpecifyKind(DateTime.FromBinary(dt), DateTimeKind.Utc);
				}

				searcher.Close();
			}
			catch { }

			return indexDate;
		}

		private string GetTags(KBIndexableContent parent)
		{
			return parent.Properties;
		}

		/// <summary>
		/// The setter raises the state event only on a real change; QueueIndexer's early return
		/// writes the field directly and raises nothing.
		/// </summary>
		bool S_Running
		{
			get { return s_running; }

			set {
				if (value != s_running)
				{
					s_running = value;
					OnIndexerStatusChanged();
				}
			}
		}

		/// <summary>
		/// Worker thread body: it drains both queues while items wait, reports a finished batch,
		/// and exits once suspended or interrupted.
		/// </summary>
		private void QueueIndexer()
		{
			if (m_suspendIndexer)
			{
				s_running = false;
				return;
			}
			
			try
			{
				while (!m_suspendIndexer)
				{
					// The one-second sleep also means that an Interrupt from Disconnect lands here
					// and ends the loop.
					Thread.Sleep(1000);
					bool indexFinished = false;
					if (!m_suspendIndexer && m_queue.Count + m_branchesQueue.Count > 0)
					{
						indexFinished = true;
						StatusMessage.DisplayMessage("Indexing");
						while (m_queue.Count + m_branchesQueue.Count > 0 && !m_suspendIndexer)
						{
							// Stays true until the thread exits, not just while items are
							// processed.
							m_indexBusy = true;
							OnIdleQueueIndexer();
						}
						OptimizeIndex();
						StatusMessage.DisplayMessage("");
					}
					if (indexFinished && !m_suspendIndexer)
					{
						OnIndexProcessFinished();
					}
				}
			}
			catch (ThreadInterruptedException)
			{
			}
			catch (Exception)
			{
			}
			// Reset on every exit path, so Disconnect can stop waiting and StartIndexer can later
			// start a new thread.
			m_indexBusy = false;
			S_Running = false;
		}

		#region Event Management

		private void OnIndexerStatusChanged()
		{
			if (m_connected)
			{
				if (IndexerStateChanged != null)
					IndexerStateChanged(State);
			}
		}

		private void OnIndexProcessFinished()
		{
			if (m_connected)
			{
				if (IndexProcessFinished != null)
					IndexProcessFinished(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Builds the object-level record; uri and objuri are both the object URI, and the part
		/// name is empty.
		/// </summary>
		private IndexRecord GetRecord(KBObject obj, KBIndexableContent dq)
		{
			IndexRecord rec = new IndexRecord();

			rec.Model = obj.Model.GetDesignModel().Id.ToString();
			rec.Uri = GetObjUri(obj);
			rec.ObjUri = rec.Uri;
			rec.ObjectName = obj.Name + " - " + obj.Description;
			rec.PartName = string.Empty;
			
			KBObjectDescriptor objDescriptor = GetObjDescriptor(obj.Type);
			rec.ObjectTypeName = (objDescriptor != null)? objDescriptor.Name: obj.GetType().Name;
			// Name, description, categories and content properties are indexed together as one
			// content text.
			rec.content = ProcessSeparators(obj.Name + " " + obj.Description + " "  + dq.Categories + " " + dq.ContentProperties);
			
			return rec;
		}

		/// <summary>
		/// Returns the text, a line break and the text again with the stop characters replaced by
		/// spaces, all lowercased; for example "Cust.Name" becomes "cust.name", a newline and "cust
		/// name".
		/// </summary>
		private string ProcessSeparators(string source)
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(source);
			sb.AppendLine();
			
			foreach (string stop in stops)
				source = source.Replace(stop, " ");

			sb.Append(source);
			return sb.ToString().ToLower();
		}

		/// <summary>
		/// Only KBObjectPart items give a record; other indexables, or a part whose fields throw,
		/// give null, and Index stops reading the indexables at that point.
		/// </summary>
		private IndexRecord GetRecord(IIndexable obj, KBIndexableContent dq)
		{
			KBObjectPart pobj = obj as KBObjectPart;
			if (pobj != null)
			{
				try
				{
					IndexRecord rec = new IndexRecord();

					rec.Model = pobj.Model.GetDesignModel().Id.ToString();
					rec.Uri = GetPartUri(dq, pobj.Type);
					rec.ObjUri = GetObjUri(obj);
					rec.Tag = string.Empty;
					rec.ObjectName = pobj.KBObject.Name + " - " + pobj.KBObject.Description;
					rec.PartName = GetPartDescriptor(pobj.Type).Name;
					rec.ObjectTypeName = GetObjDescriptor(pobj.KBObject.Type).Name;
					rec.content = ProcessSeparators(GetContent(obj) + " " + dq.Categories + " " + rec.ObjectName + " ");

					// Dotted names get two more spellings appended: one with dots replaced by
					// spaces and one with colons replaced by spaces.
					if (rec.ObjectName.Contains(".")) {
						rec.content = rec.content + " " + rec.ObjectName.Replace(".", " ");
						rec.content = rec.content + " " + rec.ObjectName.Replace(":", " ");
					}
					return rec;
				}
				catch (Exception ex)
				{
					OnError(ex.ToString());
				}
			}
			return null;
		}

		/// <summary>
		/// Format is design model id, object type, object id and part type separated by commas,
		/// taken from the queued content's object rather than the part.
		/// </summary>
		private string GetPartUri(KBIndexableContent dq, Guid partType)
		{
			return string.Format("{0},{1},{2},{3}", dq.Model.GetDesignModel().Id, dq.KBObject.Type, dq.KBObject.Id, partType);
		}

		/// <summary>
		/// Format is design model id, object type and object id separated by commas, so the records
		/// of all models share one index.
		/// </summary>
		private string GetObjUri(KBObject obj)
		{
			return string.Format("{0},{1},{2}", obj.Model.GetDesignModel().Id, obj.Type, obj.Id);
		}

		private string GetObjUri(IIndexable obj)
		{
			KBObjectPart pobj = obj as KBObjectPart;
			if (pobj != null)
				return GetObjUri(pobj.KBObject);
			else
				return string.Empty;
		}

		private static KBObjectPartDescriptor GetPartDescriptor(Guid guid)
		{
			return Jalnora.Architecture.Common.Packages.PackageManager.Manager.GetKBObjectPartDescriptor(guid);
		}

		private static KBObjectDescriptor GetObjDescriptor(Guid guid)
		{
			return Jalnora.Architecture.Common.Packages.PackageManager.Manager.GetKBObjectDescriptor(guid);
		}

		/// <summary>
		/// The scoped caches are active only while the content is produced. HTML is reduced by the
		/// built-in analyzer first, and then the object's own analyzer, if any, runs on the result.
		/// </summary>
		string GetContent(IIndexable obj)
		{
			using (new Jalnora.Architecture.Common.Cache.ScopedModelObjectCache())
			using (new Jalnora.Common.Helpers.ScopedValuesCache())
			using (new KBObject.CompositeCache())
			{
				IndexableContent indexableContent = obj.Content;
				if (indexableContent.ContentType == ContentType.HTML)
					BuiltInAnalyzers.HTML_Analyzer.ProcessContent(indexableContent);

				if (obj.Analyzer != null)
					obj.Analyzer.ProcessContent(indexableContent);
				return indexableContent.Content;
			}
		}

		#endregion
		/// <summary>
		/// Every failure is written to the trace with a FullTextSearch prefix, whether or not
		/// anyone handles Error.
		/// </summary>
		private void OnError(string message)
		{
			System.Diagnostics.Trace.WriteLine("FullTextSearch:" + message);
			if(Error != null)
				Error(message);
		}

		/// <summary>
		/// Empty type used only as a monitor target for lock statements.
		/// </summary>
		internal class LockObject
		{
		}
	}
}
