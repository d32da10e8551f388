using System;
using System.Collections.Generic;
using System.IO;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Properties;
using Jalnora.Packages.KnowledgeManager.Tasks;

namespace Jalnora.Packages.KnowledgeManager.Services.ExportItems
{
	/// <summary>
	/// Central class to control several aspects about export items during import. It is a KeepAlive cache mechanism
	/// and keeps the number of export items live have less impact on memory usage.
	/// Whenever an item is tracked through ExportItemManager.Track, its lifetime is extended until the
	/// number of live items exceeds the threshold defiend by MaxObjects (configurable in file MaxExportItems.config in the KB folder).
	/// After that, other items in the list, except those that are KeapAlive, are released. This does not mean that the objects
	/// are going to be restored. The duty of restoring (internal) objects is to the import, who will call method
	/// ExportItem.Restore whenever it be necessary (eventually in a SavingObject event)
	/// </summary>
	internal class ExportItemManager
	{
		private readonly KnowledgeManagerImport m_Import;
		private readonly List<ExportItem> m_Items;
		private readonly List<ExportItem> m_KeepAliveItems;
		private int m_MaxObjects;
		private const int DEFAULT_MAX_OBJECTS = 400;
		private const string BAG_ID = "ExportItemManager";

		
		public ExportItemManager(KnowledgeManagerImport import)
		{
			m_Import = import;
			m_Items = new List<ExportItem>();
			m_KeepAliveItems = new List<ExportItem>();
			// The limit is read once here; the manager registers itself in the import options so
			// the static helpers can find it from any item through Get.
			SetMaxObjects(import.Model.KB.Location);
			m_Import.Options[BAG_ID] = this;
		}

		private void SetMaxObjects(string kbLocation)
		{
			string txtFile = Path.Combine(kbLocation, "MaxExportItems.config");
			try
			{
				if (System.IO.File.Exists(txtFile))
				{
					using(var sr = new StreamReader(txtFile))
					{
						// The whole file is parsed as one integer; a parse failure falls to the
						// catch below and the default of 400 is used. A value of zero or less
						// turns tracking off (see IsEnabled).
						m_MaxObjects = Int32.Parse(sr.ReadToEnd());
					}
				}
				else
				{
					m_MaxObjects = DEFAULT_MAX_OBJECTS;
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				m_MaxObjects = DEFAULT_MAX_OBJECTS;
			}
		}

		public void Clear()
		{
			// Keep-alive items go first so CropTo(0) can release every tracked item instead of
			// keeping the keep-alive ones.
			m_KeepAliveItems.Clear();
			CropTo(0);
			m_Items.Clear();
			m_Import.Options.ResetProperty(BAG_ID);
		}

		class KeepAliveForSaveHelper: IDisposable
		{
			private readonly ExportItemManager m_Manager;

			public KeepAliveForSaveHelper(ExportItemManager manager)
			{
				m_Manager = manager;
				SetKeepAliveAll(true);
			}

			void IDisposable.Dispose()
			{
				SetKeepAliveAll(false);
				// Pruning is skipped while KeepAliveAll is set, so the pending excess is released
				// here once saving ends.
				m_Manager.Prune();
			}


			private void SetKeepAliveAll(bool keepAliveAll)
			{
				// Locked on the keep-alive list because CropTo reads KeepAliveAll-related state
				// while holding that same lock.
				lock (m_Manager.m_KeepAliveItems)
				{
					m_Manager.KeepAliveAll = keepAliveAll;
				}
			}
		}
		private bool KeepAliveAll { get; set; }

		private bool IsEnabled
		{
			get { return m_MaxObjects > 0; }
		}
		
		protected static ExportItemManager Get(ExportItem item)
		{
			var import = item.Import;
			var manager = (ExportItemManager)import.Options[BAG_ID];
			
			return manager;
		}

		public static IDisposable KeepAliveForSave(ExportItem item)
		{
			if (item.IsCloned)
				return null;
			var manager = Get(item);
			// Returns null when a save scope is already open, so nested scopes never clear
			// KeepAliveAll early; callers must tolerate a null IDisposable.
			if (manager == null || !manager.IsEnabled || manager.KeepAliveAll) 
				return null;
			return new KeepAliveForSaveHelper(manager);
		}

		class KeepAliveHelper: IDisposable
		{
			
			private readonly ExportItemManager m_Manager;
			private readonly ExportItem m_Item;
			
			public KeepAliveHelper(ExportItem item, ExportItemManager manager)
			{
				m_Manager = manager;
				m_Item = item;
				m_Manager.m_KeepAliveItems.Add(item);

			}

			void IDisposable.Dispose()
			{
				lock(m_Manager.m_KeepAliveItems)
				{
					m_Manager.m_KeepAliveItems.Remove(m_Item);
				}
			}
		}

		public static IDisposable KeepAlive(ExportItem item)
		{
			if (item.IsCloned)
				return null;
			var manager = Get(item);
			if (manager == null || !manager.IsEnabled) 
				return null;
			lock(manager.m_KeepAliveItems)
			{
				// An item already kept alive gets no second helper, so only the outermost scope
				// removes it from the list on dispose.
				if (manager.m_KeepAliveItems.Contains(item)) 
					return null;
				return new KeepAliveHelper(item, manager);
			}
		}

		public static void Track(ExportItem item, bool isSetting)
		{
			if (item.IsCloned)
				return;
			var manager = Get(item);
			if (manager != null)
				manager.DoTrack(item, isSetting);
		}

		public static void Forget(ExportItem item)
		{
			if (item.IsCloned)
				return;
			var manager = Get(item);
			if (manager != null)
				manager.DoForget(item);
		}
		
		public static bool IsTracking(ExportItem item)
		{
			if (item.IsCloned)
				return false;
			var manager = Get(item);
			if (manager == null)
				return false;
			
			// With tracking disabled, every item counts as tracked, meaning it is never treated as
			// released.
			if (!manager.IsEnabled)
				return true;
			
			lock(manager.m_Items)
			{
				return manager.m_Items.Contains(item);
			}
		}
		
		private void DoTrack(ExportItem item, bool isSetting)
		{
			if (!IsEnabled)
				return;
			lock(m_Items)
			{
				// Removing then adding moves the item to the end, so the list stays ordered from
				// least to most recently tracked and pruning drops the oldest first.
				m_Items.Remove(item);
				m_Items.Add(item);

				if (!KeepAliveAll)
					Prune();
			}
		}

		private void Prune()
		{
			if (KeepAliveAll)
				return;
			CropTo(m_MaxObjects);
		}

		private void CropTo(int maxObjects)
		{
			lock (m_Items)
			{
				lock(m_KeepAliveItems)
				{
					// The limit can never fall below the keep-alive count. With a limit of 400 and
					// 450 items kept alive, up to 450 items remain.
					maxObjects = Math.Max(maxObjects, m_KeepAliveItems.Count);

					for (int i = 0; m_Items.Count > maxObjects; )
					{
						var lItem = m_Items[i];
						if (!m_KeepAliveItems.Contains(lItem))
						{
							// Clearing InternalObject has to take the item out of m_Items, most
							// likely through Forget; the loop relies on that shrink to end, and
							// i-- keeps the index on the same slot for the next entry.
							lItem.InternalObject = null;
							i--;
						}

						i++;
					}
				}
			}
		}

		private void DoForget(ExportItem item)
		{
			if (!IsEnabled)
				return;
			lock(m_Items)
			{                
                m_Items.Remove(item);
			}
		}
	}
}
