/*
 * Adapts the shared Indexer singleton to the IIndexService contract. Content and index
 * registration calls pass straight through. The indexer's QueueLengthChanged and ContentIndexed
 * events are subscribed once in the constructor and re-raised as this service's own events.
 * Pausing goes through a StackedFlag: only a pause that finds it unlocked suspends the indexer,
 * and only a resume that leaves it unlocked restarts it.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Common.Helpers.Threading;
using Jalnora.Udm.Framework;
using System.Threading;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Selection;
using Jalnora.Architecture.UI.Framework.Selection;
using Jalnora.Common.Framework.Structured;
using Jalnora.Architecture.UI.Framework.Services.UI;
using Jalnora.Architecture.Common.Description;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Jalnora.Architecture.UI.Framework.MessageList;
using Jalnora.Architecture.Common.MessageList;
using Lucene.Net.Analysis;
using Jalnora.Elderen.Common;
using Jalnora.Packages.FullTextSearch.Providers;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.FrameworkDE.Resources;

namespace Jalnora.Packages.FullTextSearch.Services
{
	public class IndexService : AbstractService, IIndexService
	{
		Guid m_guid = new Guid("7D4A85ED-B1C4-410a-9AB0-68CDF5F2FEA9");
		Common.StackedFlag m_Pause = new Common.StackedFlag();

		public IndexService()
		{
			Indexer.Instance.QueueLengthChanged += Instance_QueueLengthChanged;
			Indexer.Instance.ContentIndexed += Instance_ContentIndexed;
		}

		void Instance_ContentIndexed(Architecture.Common.Services.IIndexableItem rec)
		{
			if (ContentIndexed != null)
			{
				ContentIndexed(rec);
			}
		}

		void Instance_QueueLengthChanged(int length)
		{
			if (QueueLengthChanged != null)
			{
				QueueLengthChanged(length);
			}
		}

		public event QueueLengthChangedHandler QueueLengthChanged;
		public event ContentIndexedHandler ContentIndexed;

		public override Guid Id
		{
			get { return m_guid; }
		}

		#region IIndexService Members


		public void AddContent(KBObject kbObject)
		{
			Indexer.Instance.AddContent(kbObject);
		}

		public void RegisterIndex(KBModel model)
		{
			// Registers the model's index at its KB location, passing true where
			// SearchService.Search(KBCategory) passes false for the same argument.
			Indexer.Instance.RegisterIndex(model, model.KB.Location, true);
		}

		public void PauseIndexing(KBModel model)
		{
			// Read before Lock so that SuspendIndexing runs only on the change from unlocked to
			// locked.
			bool firstLock = !m_Pause.Locked;
			m_Pause.Lock();
			if (firstLock)
			{
				Indexer.Instance.SuspendIndexing();
			}
		}

		public void ResumeIndexing(KBModel model)
		{
			// Indexing restarts for the given model only when Unlock leaves the flag unlocked;
			// otherwise it stays suspended.
			m_Pause.Unlock();

			if (!m_Pause.Locked)
			{
				Indexer.Instance.ResumeIndexing(model);
			}
		}

		#endregion
	}
}
