/*
 * Imports exported knowledge-base items into one model. ExecuteImport checks object locks, takes
 * an "Importing" state and optionally backs up the model version. It then calls ImportAll inside a
 * batch-operation scope, and restores the backup if a listener cancels. ImportAll saves items in a
 * fixed order: KB information, renames that free names for deletes and renames, the initial
 * classes, seven typed passes with pending retries around the table pass, table data, deletions
 * and post-import actions. Every save goes through SaveItem and InternalSaveItem, which log to the
 * shared OutputFilter and report through OnKBObjectFinish, whose handlers can cancel the run.
 * Names changed to free room for deletions are recorded per entity key, and their revision names
 * are put back at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Microsoft.Practices.CompositeUI.EventBroker;

using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Modules;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.KMW;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Properties;
using Jalnora.Common.Tracing;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Exceptions;
using Jalnora.Udm.Framework.Multiuser;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Definitions;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.KMW;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.KnowledgeManager.Diagnostic;
using Jalnora.Packages.KnowledgeManager.Helpers;
using Jalnora.Packages.KnowledgeManager.Services;
using Jalnora.Packages.KnowledgeManager.Services.ExportItems;
using ExportItems = Jalnora.Packages.KnowledgeManager.Services.ExportItems;
using LM = Jalnora.Packages.KnowledgeManager.Resources.Messages;
using GM = Jalnora.Elderen.Common.Resources.Messages;


namespace Jalnora.Packages.KnowledgeManager.Tasks
{
	/// <summary>
	/// Holds the per-run state of one import into one model: the items and identity maps being
	/// imported, the retry lists filled by failed saves, the backup version, and the names changed
	/// to free room for deletions.
	/// </summary>
	public sealed class KnowledgeManagerImport : KnowledgeManagerVirtualImport
	{
		#region Events
		/// <summary>
		/// Raised through OnKBObjectFinish and NotifyKBObjectFinish for saved, failed or deleted KB
		/// objects; handlers can set Cancel on the arguments to stop the import.
		/// </summary>
		[EventPublication("event://KnowledgeBase/KBObjectFinish")]
		public override event EventHandler<KBObjectStatusArgs> KBObjectFinish;

		/// <summary>
		/// Raised for entity results, including items reported by FireSkippedItemEvent; setting
		/// Cancel on the arguments also stops the import when raised from OnKBObjectFinish.
		/// </summary>
		[EventPublication("event://KnowledgeBase/KBComposableEntityFinish")]
		public override event EventHandler<EntityStatusArgs> KBComposableEntityFinish;
		#endregion

		#region Private Members
		/// <summary>
		/// Service used for exploring the export file, session registration around the backup,
		/// progress and before/after notifications, and nested imports of language templates.
		/// </summary>
		internal readonly KnowledgeManagerService m_Service;
		private bool m_Running;
		private readonly KBModel m_Model;
		/// <summary>
		/// UTC time captured when the task is constructed, not when the import starts.
		/// </summary>
		private DateTime m_TimestampBeforeImport;
		private KMFileInfo m_ImportFileInfo;
		private KMSourceInfo m_ImportSourceInfo;
		private readonly ImportOptions m_Options;
		private readonly OutputFilter m_Output;
		private readonly IDictionary<string, object> m_Context;
		/// <summary>
		/// Key of each entity renamed to a temporary "D" name, mapped to its version id after that
		/// save and its original name; used to report deletions under the original name and to
		/// rename that revision back in FixDeletedObjsTempNames.
		/// </summary>
		private readonly IDictionary<EntityKey, KeyValuePair<int, string>> m_RenamedForDeleteObjectsRevs;

		private IEnumerable<IExportItem> m_Items;
		private IEnumerable<IdentityMapItem> m_IdentityMaps;
		private KBVersion m_BackupVersion;
		private readonly Guid m_SessionId;
		/// <summary>
		/// Transactions whose full save failed but whose normalized-only save was attempted; saved
		/// again in full at the table pass.
		/// </summary>
		private List<IExportItem> m_RetryBeforeTables;
		/// <summary>
		/// Attributes whose full save failed but whose data-only save worked, keyed by Guid; saved
		/// again in full at the table pass.
		/// </summary>
		private Dictionary<Guid, IExportItem> m_FailedAttributes;
		/// <summary>
		/// Tables that failed with a naming, Guid or validation error; saved again after the first
		/// deletion attempt has freed names.
		/// </summary>
		private List<IExportItem> m_RetryAfterDelete;
		/// <summary>
		/// Seven ordered passes: six driven by s_ArrOrder (indexes 0 to 5) plus LAST_PASS, which
		/// takes every type not claimed by another pass.
		/// </summary>
		const int PASS_COUNT = 7;
		const int LAST_PASS = 6;
		/// <summary>
		/// Pass index for tables; groups, pending attributes and pending transactions are saved and
		/// indexes defined at the start of this pass, before the table items.
		/// </summary>
		const int TABLE_PASS = 3;
		/// <summary>
		/// Classes saved one class at a time through ImportBy before the numbered passes, in array
		/// order; FilterPass keeps them out of the passes.
		/// </summary>
		static readonly Guid[] s_InitialPass;
		/// <summary>
		/// Per-pass class lists, filled in the static constructor.
		/// </summary>
		static readonly Guid[][] s_ArrOrder;
		#endregion

		#region Public Methods
		/// <summary>
		/// Guid.Empty when the task is built with the five-argument constructor.
		/// </summary>
		public override Guid SessionId
		{
			get
			{
				return m_SessionId;
			}
		}

		/// <summary>
		/// Same as the full constructor with an empty session Guid.
		/// </summary>
		public KnowledgeManagerImport(KnowledgeManagerService service, KBModel model, KMFileInfo fileInfo, KMSourceInfo sourceInfo,
			ImportOptions options)
			: this(service, model, fileInfo, sourceInfo, options, Guid.Empty)
		{
		}

		public KnowledgeManagerImport(KnowledgeManagerService service, KBModel model, KMFileInfo fileInfo, KMSourceInfo sourceInfo,
			ImportOptions options, Guid sessionId)
		{
			m_Service = service;
			m_TimestampBeforeImport = DateTime.UtcNow;
			m_ImportFileInfo = fileInfo;
			m_ImportSourceInfo = sourceInfo;
			m_Model = model;
			m_Options = options;
			m_SessionId = sessionId;
			// Output lines are filtered by the level set in the options.
			m_Output = new OutputFilter(options.OutputLevel);
			m_Context = new Dictionary<string, object>();
			m_RenamedForDeleteObjectsRevs = new Dictionary<EntityKey, KeyValuePair<int, string>>();

			// Only the module-qualified identity mode is changed; the options object is modified
			// in place, so the caller's ImportOptions also sees the new identity type.
			if(Options.IdentityType == ImportOptions.ObjectIdentityType.ModuleQualifiedName)
			{
				if(Model.KB.Properties.GetPropertyValue<bool>("LinkedKB"))
				{
					//Linked KB does not have guids on module roots, so we ignore guids
					Options.IdentityType = ImportOptions.ObjectIdentityType.KBQualifiedName;
				}
			}
		}

		public override string Filename
		{
			get
			{
				return ImportFileInfo.FileName;
			}
		}

		public override KMFileInfo ImportFileInfo
		{
			get { return m_ImportFileInfo; }
		}

		public override KMSourceInfo ImportSourceInfo
		{
			get
			{
				return m_ImportSourceInfo;
			}
		}

		public override DateTime TimestampBeforeImport
		{
			get
			{
				return m_TimestampBeforeImport;
			}
		}

		public override KBModel Model
		{
			get
			{
				return m_Model;
			}
		}

		public override IEnumerable<IExportItem> Items
		{
			get
			{
				return m_Items;
			}
		}

		/// <summary>
		/// Export actions found by LoadFromExportFile, the only place in this class that sets them.
		/// </summary>
		public IList<ExportAction> Actions
		{
			get;
			private set;
		}

		public override IEnumerable<IdentityMapItem> IdentityMaps
		{
			get
			{
				return m_IdentityMaps;
			}
		}

		public override ImportOptions Options
		{
			get
			{
				return m_Options;
			}
		}

		public override IOutputTarget Output
		{
			get
			{
				return m_Output;
			}
		}

		public override System.Collections.Generic.IDictionary<string, object> Context
		{
			get
			{
				return m_Context;
			}
		}

		/// <summary>
		/// Lets base-class code replace the item list returned by Items.
		/// </summary>
		protected override void SetItems(IEnumerable<IExportItem> items)
		{
			m_Items = items;
		}

		/// <summary>
		/// Delegates to the three-argument Import with all arguments null.
		/// </summary>
		public override bool Import()
		{
			return Import(null, null, null);
		}

		public override DateTime LastImportDateTime
		{
			get;
			protected set;
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// When set, WriterLogKBObjectFinish writes one RowImport element per object result to it.
		/// </summary>
		private XmlWriter Writer
		{
			get;
			set;
		}

		/// <summary>
		/// Explores the export file named by the current file info through the service and replaces
		/// items, actions, identity map, and file and source info with the results, so Filename
		/// afterwards comes from the new file info.
		/// </summary>
		internal void LoadFromExportFile(ExploreExportOptions exploreOptions)
		{
			KMFileInfo fileInfo; 
			KMSourceInfo sourceInfo;
			IList<IExportItem> items;
			IList<ExportAction> actions;
			IList<IdentityMapItem> idMap;
			m_Service.ExploreExport(this.Filename, this.m_Model, exploreOptions, out items, out actions, out idMap, out fileInfo, out sourceInfo);
			m_Items = items;
			Actions = actions;
			m_IdentityMaps = idMap;
			m_ImportSourceInfo = sourceInfo;
			m_ImportFileInfo = fileInfo;
		}

		/// <summary>
		/// Writes one RowImport element: a status mapped from the object status (Failed to Error,
		/// OKWithWarnings to Warning, anything else to Info), the type Guid and type name, the
		/// object name, then Errors, Warnings and Info lists from the result output. Nothing is
		/// written when Writer is null.
		/// </summary>
		private void WriterLogKBObjectFinish(object sender, KBObjectStatusArgs e)
		{
			if (Writer != null)
			{
				Writer.WriteStartElement("RowImport");
				Writer.WriteElementString("Status", e.Status == KBObjectStatus.Failed ? ImportLogItem.LogStatus.Error.ToString() :
					e.Status == KBObjectStatus.OKWithWarnings ? ImportLogItem.LogStatus.Warning.ToString() : ImportLogItem.LogStatus.Info.ToString());
				Writer.WriteElementString("Type", e.Type.ToString());
				Writer.WriteElementString("TypeName", KBObjectDescriptor.Get(e.Type).Name);
				Writer.WriteElementString("Name", e.Name);
				Writer.WriteStartElement("Errors");
				foreach (OutputError error in e.Output.OnlyErrors)
				{
					Writer.WriteElementString("Error", error.Text);
				}
				Writer.WriteEndElement();

				Writer.WriteStartElement("Warnings");
				foreach (OutputError warning in e.Output.OnlyWarnings)
				{
					Writer.WriteElementString("Warning", warning.Text);
				}
				Writer.WriteEndElement();

				Writer.WriteStartElement("Info");
				// Only Info-level messages are kept here, since errors and warnings were written
				// in the two lists above.
				foreach (OutputError info in e.Output)
				{
					if (info.Level == MessageLevel.Info)
					{
						Writer.WriteElementString("Message", info.Text);
					}
				}
				Writer.WriteEndElement();

				Writer.WriteEndElement();
			}
		}

		/// <summary>
		/// When items is null it returns true without touching the KB, though m_Items and
		/// m_IdentityMaps are still replaced with empty lists. Otherwise the result is ImportAll's;
		/// it becomes false when ImportAll throws and HandleException logs it, and true after a
		/// cancelled run whose backup was restored.
		/// </summary>
		private bool ExecuteImport(IEnumerable<IExportItem> items, IEnumerable<ExportAction> actions, IEnumerable<IdentityMapItem> idMap)
		{
			bool b = true;

			m_Items = (items ?? Enumerable.Empty<IExportItem>()).ToList();
			m_IdentityMaps = (idMap ?? Enumerable.Empty<IdentityMapItem>()).ToList();

			if (items != null)
			{
				// Refuses to start when an item to import names an object locked under another
				// state whose lock is still active; locks held under the current
				// KBStateManager.StateGuid are ignored.
				foreach (ObjectLock objectLock in KBStateManager.AllLockedObjects(m_Model.KB.Location, m_Model.Id))
				{
					foreach (IExportItem item in m_Items)
					{
						if (KMModel.IsObjectExportItem(item) && item.DisplayName == objectLock.Name && objectLock.StateGuid != KBStateManager.StateGuid)
						{
							if (KBStateManager.IsLockActive(m_Model.KB.Location, objectLock.StateGuid))
							{
								throw new GxException(LM.FormatObjectLockedByUser(objectLock.Name, objectLock.UserName));
							}
						}
					}
				}
				// A fresh state Guid marks this import; the outer finally releases it even when
				// the import throws.
				Guid stateGuid = Guid.NewGuid();
				KBStateManager.AcquireState("Importing", m_Model, stateGuid);
				try
				{
					bool bRestored = false;
					// The session is registered only while the backup runs and is removed again
					// even if Backup throws.
					if (Options.AutomaticBackup)
					{
						try
						{
							m_Service.AddSessionImport(this);
							Backup(m_Model);
						}
						finally
						{
							m_Service.RemoveSessionImport(this);
						}
					}
					// KMModel is set only inside this block and cleared before it ends;
					// DeleteUnusedHeaders reads it during ImportAll.
					using (KMModel = new KMModel(m_Model, m_Items, idMap, this))
					{
						// The global import resolver is swapped for one over this run's items and
						// put back in the finally block, so later code sees the previous resolver
						// again.
						ItemResolver previousResolver = ReferenceResolver.ImportResolver;
						ReferenceResolver.ImportResolver = new ItemResolver(m_Items);
						using (BatchOperationManager.ScopedBatchOperation(Model))
						{
							m_Service.OnBeforeImport(this);
							KMModel.RecheckModelObjects();

							var manager = new ExportItems.ExportItemManager(this);
							try
							{
								b = ImportAll(m_Items, actions, ref bRestored);
							}
							catch (Exception ex)
							{
								b = false;
								//No log, HandleException does it
								if (!HandleException(ex))
									throw;
							}
							finally
							{
								manager.Clear();

								// Cancellation with automatic backup undoes the in-memory items
								// and then the KB version, and reports success; Restore does
								// nothing when no backup version was frozen.
								if (bRestored && Options.AutomaticBackup)
								{
									m_Output.AddWarningLine(LM.ImportCanceldByUser);
									//Restore changes in items
									foreach (IExportItem item in items)
									{
										item.Restore();
									}
									Restore();
									b = true;
								}

								// The scope body is empty; it is opened only so its ResetCache
								// option applies.
								CacheOptions cacheOptions = new CacheOptions();
								cacheOptions.ResetCache = true;
								using (new ScopedModelObjectCache(cacheOptions))
								{
								}

								// Model object caches are reset too, when the objects collection
								// supports it.
								IKBModelObjectsConfiguration configuration = Model.Objects as IKBModelObjectsConfiguration;
								if (configuration != null)
								{
									configuration.ResetCaches();
								}
								ReferenceResolver.ImportResolver = previousResolver;
								m_Service.OnAfterImport(this);
							}
						}
						KMModel = null;
					}
				}
				finally
				{
					KBStateManager.ReleaseState("Importing", m_Model, stateGuid);
				}
			}
			return b;
		}

		/// <summary>
		/// Logs the message to the common output and always reports it handled, so ExecuteImport
		/// does not rethrow exceptions from ImportAll.
		/// </summary>
		public override bool HandleException(Exception ex)
		{
			CommonServices.Output.AddErrorLine(ex.Message);
			return true;
		}

		/// <summary>
		/// Only ExportItem items carry LastUpdate; other item kinds are ignored.
		/// </summary>
		protected override void SetItemLastUpdate(IExportItem item, DateTime lastUpdate)
		{
			var importItem = item as ExportItems.ExportItem;

			if(importItem != null)
			{
				importItem.LastUpdate = lastUpdate;
			}
		}

		/// <summary>
		/// Messages go to the internal output of whichever of the two item kinds the item is.
		/// </summary>
		protected override void AppendItemErrorMessages(IExportItem item, OutputError eMessages)
		{
			var importItem = item as ExportItems.ExportItem;
			var entityItem = item as ExportItems.EntityItem;

			if (importItem != null)
			{
				importItem.InternalOutput.Add(eMessages);
			}

			if (entityItem != null)
			{
				entityItem.InternalOutput.Add(eMessages);
			}
		}

		/// <summary>
		/// Created on first use; ImportAll sets the field to null at its start so each run begins
		/// with an empty list.
		/// </summary>
		private List<IExportItem> RetryBeforeTables
		{
			get
			{
				return m_RetryBeforeTables ?? (m_RetryBeforeTables = new List<IExportItem>());
			}
		}

		/// <summary>
		/// Created on first use; keyed by item Guid, so an attribute enters the data-only retry at
		/// most once.
		/// </summary>
		private Dictionary<Guid, IExportItem> FailedAttributes
		{
			get
			{
				return m_FailedAttributes ?? (m_FailedAttributes = new Dictionary<Guid, IExportItem>());
			}
		}

		/// <summary>
		/// Created on first use; ImportAll sets the field to null at its start so each run begins
		/// with an empty list.
		/// </summary>
		private List<IExportItem> RetryAfterDelete
		{
			get
			{
				return m_RetryAfterDelete ?? (m_RetryAfterDelete = new List<IExportItem>());
			}
		}

		/// <summary>
		/// Runs the stages in order, each skipped once bRestore is set by a cancelled save:
		/// before-import actions, KB information items, name preparation for deletes and renames,
		/// initial classes, the seven passes, module references, table data, prompt fixes and
		/// language templates, deletions with a second attempt, temp-name fixes and after-import
		/// actions. Returns false when any save failed, and otherwise true only if no item's output
		/// has errors.
		/// </summary>
		protected override bool ImportAll(IEnumerable<IExportItem> items, IEnumerable<ExportAction> actions, ref bool bRestore)
		{
			foreach (ExportAction action in actions)
			{
				if (action.ApplyBeforeImport)
				{
					action.Execute(this, Model);
				}
			}
			// ItemsToDelete is cleared for this run and put back at the end; DeleteActionsHelper
			// receives its current value.
			var oldItemsToDelete = ItemsToDelete;
			ItemsToDelete = null;
			m_RetryBeforeTables = null;
			m_RetryAfterDelete = null;

			bool bOk = true;
			bool bSuccessw;
			bool bTable;

			OnProgressImport(KMImportEventArgs.ImportStep.Begin, ref bOk);

			// KB information items (version, properties, environment) are imported only when the
			// ImportKBInformation option is on; after a version item saves, the KB version is
			// reloaded so later items see it.
			if (Options.GetPropertyValue<bool>("ImportKBInformation"))
				foreach (IExportItem item in items)
				{
					if (item is VersionItem || item is KBPropertiesItem || item is EnvironmentItem)
					{
						if (MustImport(item))
						{
							bool saved = SaveItem(item, ref bRestore);
							bOk = saved && bOk;
							if (bRestore)
								break;
							if (saved && item is VersionItem)
							{
								m_Model.KB.ReloadVersion(m_Model.KBVersion);
							}
						}
						else
						{
							FireSkippedItemEvent(item);
						}
					}
				}

			if (!bRestore)
				OnProgressImport(KMImportEventArgs.ImportStep.AfterBegin, ref bOk);

			// Names are freed before any object is saved, since a deleted object and an incoming
			// object with the same name key would otherwise collide.
			if (!bRestore)
				PrepareForDeleteObjects(items);

			if (!bRestore)
				PrepareForRenamedObjects(items);

			// Initial classes go in array order, from modules and folders through themes, domains
			// and attributes to ObjClass.SDT, one class per ImportBy call.
			foreach (Guid initialPass in s_InitialPass)
			{
				if (bRestore)
					break;
				bOk = ImportBy(items, initialPass, ref bRestore) && bOk;
			}

			if (!bRestore)
			{
				// Normalization is optional; when available it is bracketed by
				// StartingNormalization and EndNormalization, the latter in finally.
				INormalizationService normalization = CalroRaServices.IsNormalizationAvailable ?
					CalroRaServices.Normalization : null;
				if (normalization != null)
					normalization.StartingNormalization();
				try
				{
					for (int pass = 0; pass < PASS_COUNT; pass++)
					{
						// Table custom info items whose table exists are reset first in pass 0;
						// they are excluded from the general loop below.
						if (pass == 0)
						{
							foreach (ResetTableCustomInfoItem tableCustomInfoItem in items.OfType<ResetTableCustomInfoItem>())
							{
								if (tableCustomInfoItem.AssociatedTable != null)
									bOk = SaveItem(tableCustomInfoItem, false, ref bRestore) && bOk;
							}
						}
						// Table pass prelude: groups are saved, then pending attributes and
						// transactions from earlier failures are saved again, then indexes are
						// defined, all before the table items themselves.
						if (pass == TABLE_PASS)
						{
							bOk = ImportBy(items, ObjClass.Group, ref bRestore) && bOk;
							if (bRestore)
								break;
							// When the import contains groups, fully loaded items due in later
							// passes have Restore called on them before those passes run.
							if (items.FirstOrDefault(x => x.Type == ObjClass.Group) != null)
							{
								for (int idx = pass + 1; idx < PASS_COUNT; ++idx)
								{
									foreach (var recovery in items.OfType<ExportItems.ExportItem>().Where(x => x.IsFullLoaded() && FilterPass(idx, x.Type)))
									{
										recovery.Restore();
									}
								}
							}
							//Saving attributes using type dependencies
							bSuccessw = false;
							// The retry uses a local cancel flag, so a cancel raised here ends
							// this loop but not the import; a second failure is not queued again
							// because the Guid is already in FailedAttributes.
							foreach (IExportItem attItem in FailedAttributes.Values)
							{
								bOk = SaveItem(attItem, ref bSuccessw) && bOk;
								if (bSuccessw)
									break;
							}
							//Saving tables using type dependencies
							bSuccessw = false;
							// Pending transactions are saved in full now with supportPending
							// false, so a second failure is final.
							foreach (IExportItem attItem in RetryBeforeTables)
							{
								bOk = SaveItem(attItem, ref bSuccessw) && bOk;
								if (bSuccessw)
									break;
							}
							if (normalization != null)
								normalization.DefineAllIndexes(m_Model);
						}
		
						// Delete, prompt-reference, module-reference and table-custom-info items
						// are handled in their own stages and skipped here.
						foreach (IExportItem item in items)
						{
							if (!(item is DeleteObjectItem)
								&& !(item is PromptReferenceExportItem)
								&& !(item is ModuleReferenceExportItem)
								&& !(item is ResetTableCustomInfoItem))
							{
								Guid type = item.Type;

								// FilterPass decides which single pass handles a type; see its
								// example.
								if (FilterPass(pass, type))
								{
									// At the table pass, a table item without an associated table
									// is reported through OnTableSkipped instead of saved, unless
									// this is a conversion.
									if (pass != TABLE_PASS || ShouldImportTable((TableExportItem)item))
									{
										// An unchanged item still gets the key of its existing KB
										// entity, so later stages that read Key find that entity.
										if (!MustImport(item))
										{
											ExportItems.ExportItem expItem = item as ExportItems.ExportItem;
											if (expItem == null)
												continue;
											EntityKey key = Model.Objects.GetKey(item.Guid);
											if (key != null)
												expItem.Key = key;
											FireSkippedItemEvent(item);
											continue;
										}
										// Only transactions and tables may be left pending by
										// InternalSaveItem.
										bTable = item.Type == ObjClass.Transaction || item.Type == ObjClass.Table;
										bOk = SaveItem(item, bTable, ref bRestore) && bOk;
									}
									else
									{
										// The skip result sets bOk, and a handler of its event may
										// cancel the import.
										KBObjectStatusArgs args;
										bOk = OnTableSkipped(item, out args);
										bRestore = !OnKBObjectFinish(args);
									}

									if (bRestore)
										break;
								}
							}
						}
						if (bRestore)
							break;
						// Temporary table names are resolved right after the table pass.
						if (pass == TABLE_PASS && normalization != null)
						{
							normalization.RenameTemporaryTableNames(m_Model, false);
						}
					}
					//Copy new module references descriptions
					foreach (ModuleReferenceExportItem moduleRef in items.OfType<ModuleReferenceExportItem>().Where(x=>!x.IsNewAndUnused()))
					{
						// Module references are saved after all passes; those for which
						// IsNewAndUnused is true are left out.
						moduleRef.Save();
					}
				}
				finally
				{
					if (normalization != null)
						normalization.EndNormalization();
				}

				// Conversions skip table data copying and prompt reference fixing; language
				// templates are imported in both cases.
				if (!IsConversion)
				{
					ImportTransactionTableData (items);

					foreach (ExportItems.PromptReferenceExportItem prompt in items.OfType<ExportItems.PromptReferenceExportItem>())
					{
						prompt.FixReference ();
					}
				}
				ImportLanguageTemplates(items);
			}

			if (!bRestore)
				OnProgressImport(KMImportEventArgs.ImportStep.BeginDeleteObjects, ref bOk);

			// Deletion first runs without reporting failures; if it failed, it is tried again
			// after the DeleteObjects progress step with errors reported.
			bool deletedInFirstAttemp = true;

			if (!bRestore)
			{
				deletedInFirstAttemp = DeleteObjects(items, false);
				// Tables that failed on name conflicts are saved again now that deleted objects
				// have freed their names.
				foreach(IExportItem renameItem in RetryAfterDelete)
				{
					bOk &= SaveItem(renameItem, ref bRestore);
				}
			}

			// Unused headers are removed even after cancellation.
			DeleteUnusedHeaders();
			if (!bRestore)
				OnProgressImport(KMImportEventArgs.ImportStep.DeleteObjects, ref bOk);

			if (!bRestore && !deletedInFirstAttemp)
				bOk &= DeleteObjects(items, true);

			if (!bRestore)
				FixDeletedObjsTempNames();

			if (!bRestore)
			{
				foreach (ExportAction action in actions)
				{
					if (action.ApplyAfterImport)
					{
						action.Execute(this, Model);
					}
				}
			}

			if (!bRestore)
				OnProgressImport(KMImportEventArgs.ImportStep.End, ref bOk);

			ItemsToDelete = oldItemsToDelete;

			// Si se abortó la importación, no importa si los tipos importados tenían errores.
			return bOk ? !items.Any(item => item.Output.HasErrors) : false;
		}

		/// <summary>
		/// Reports an item as skipped through the entity event; the Cancel flag is not read here.
		/// </summary>
		private void FireSkippedItemEvent(IExportItem item)
		{
			if (KBComposableEntityFinish != null)
			{
				KBComposableEntityFinish(this,
				new EntityStatusArgs(Model.KB, EntityStatus.Skipped, item.ObjectName, item.Type, item.Output, item.Descriptor));
			}
		}

		/// <summary>
		/// Forwards only the step to the service; isSuccess is left unchanged.
		/// </summary>
		protected override void OnProgressImport(KMImportEventArgs.ImportStep step, ref bool isSuccess)
		{
			m_Service.OnProgressImport(this, step);
		}


		/// <summary>
		/// Pairs an existing object with its name before and after a rename, plus the import item
		/// that asks for the new name.
		/// </summary>
		private class ObjNamePair
		{
			public KBObject Object;
			public QualifiedName OldName, NewName;
			public Jalnora.Packages.KnowledgeManager.Services.ExportItems.ExportItem Item;
		}

		/// <summary>
		/// Finds names that are both deleted and imported in this run and renames the existing
		/// entity to a temporary name so the incoming object can take the name. Each item ORs a bit
		/// into its namespace-and-name key: 1 for a delete item whose entity exists, 2 for an
		/// object item; only keys reaching 3 are prepared. For example, deleting a procedure and
		/// importing another with the same name gives 1 | 2 = 3, so the old one is renamed.
		/// </summary>
		private void PrepareForDeleteObjects (IEnumerable<IExportItem> items)
		{
			if (IsConversion)
			{   // Para conversiones no se modifica el nombre de los objetos a eliminar por GNet
				return;
			}

			var infoPerKey = new Dictionary<string, int>(StringComparer.InvariantCultureIgnoreCase); // 3:Delete
			var entityPerKey = new Dictionary<string, Entity>(StringComparer.InvariantCultureIgnoreCase);

			// The key format depends on whether the first ExportItem carries a moduleGuid
			// attribute, and that choice applies to every item.
			IExportItem firstEnvItem =
				items.FirstOrDefault(
					item =>
					item is Jalnora.Packages.KnowledgeManager.Services.ExportItems.ExportItem);
			string dummy;
			bool useModuleGuidForKey = firstEnvItem != null ? firstEnvItem.GetAttributeValue("moduleGuid", out dummy) : false;
			foreach (IExportItem item in items)
			{
				int bitInfo;

				string key;
				if (item is Jalnora.Packages.KnowledgeManager.Services.ExportItems.DeleteObjectItem)
				{
					Entity deleteEntity = Model.Objects.Get(item.Guid);
					// A model to delete is not among the model's objects; it is then looked up in
					// the KB and resolved through the KB model list.
					if (deleteEntity == null && item.Type == Udm.Framework.EntityType.BuiltInType.Model)
					{
						Entity instObj = Model.KB.GetEntity(item.Guid);
						if (instObj != null)
						{
							deleteEntity = Model.KB.Models.Get(instObj.Key);
						}
					}

					if (deleteEntity == null)
						continue;

					KBUser credentials = this.Options.UserCredentials;
					string lockOwner, lockLocation;
					// On a hosted KB with ServerTeamDevLockModel set to No, the entity must be
					// locked by the importing user; otherwise the import stops with a message
					// naming the lock owner and location when known.
					if (KBPropertiesHelper.IsHostedKB(Model.KB) &&
						Model.KB.Properties.GetPropertyValue("ServerTeamDevLockModel").ToString() == "No" &&
						!BLServices.DorveLia.IsLockedByUser(Model, deleteEntity, credentials, this.ImportSourceInfo.KBGuid, out lockOwner, out lockLocation))
					{
						if (!string.IsNullOrEmpty(lockOwner) && !string.IsNullOrEmpty(lockLocation))
							throw new GxException(LM.FormatNoLockIn(deleteEntity.GetFullName(), lockOwner, lockLocation));
						if (!string.IsNullOrEmpty(lockOwner))
							throw new GxException(LM.FormatNoLock(deleteEntity.GetFullName(), lockOwner));
						throw new GxException(LM.FormatLockIt(deleteEntity.GetFullName()));
					}

					string nameKeyForDelete;

					if (deleteEntity is KBObject)
					{
						nameKeyForDelete = GetNameForKey((KBObject)deleteEntity, useModuleGuidForKey);
					}
					else
					{
						nameKeyForDelete = deleteEntity.Name;
					}

					key = GetNamespaceNameKey(deleteEntity.Type, nameKeyForDelete);
					entityPerKey[key] = deleteEntity;
					bitInfo = 1; // Delete
				}
				else
				{
					if (!KMModel.IsObjectExportItem(item))
						continue;

					string name = GetNameForKey(item, useModuleGuidForKey);
					key = GetNamespaceNameKey(item.Type, name);
					bitInfo = 2; // Objeto
				}

				if (infoPerKey.TryGetValue(key, out int code))
					infoPerKey[key] = code | bitInfo;
				else
					infoPerKey.Add(key, bitInfo);
			}

			foreach (KeyValuePair<string, int> value in infoPerKey)
			{
				if (value.Value == 3)
				{
					Entity entity = entityPerKey[value.Key];
					PrepareForDelete(entity);
				}
			}
		}

		/// <summary>
		/// Builds prefix + 32 hex digits + "_" + old name and cuts it at 128 characters. Example: a
		/// 100-character name with prefix "D" gives 1 + 32 + 1 + 100 = 134 characters, so the last
		/// 6 characters of the old name are dropped while the Guid part keeps the result distinct.
		/// </summary>
		internal static void SetNewTemporaryName(Entity obj, string prefix)
		{
			//Nuevo nombre para KBObject a eliminar
			obj.Name = prefix + Guid.NewGuid().ToString("N") + "_" + obj.Name; // Todo nombres temporales son unicos
			if (obj.Name.Length > 128)
				obj.Name = obj.Name.Substring(0, 128);
		}


		/// <summary>
		/// Renames an entity to a "D" temporary name, keeping its description, and records its new
		/// version id and old name. A failed save is only logged, and the entity is then not added
		/// to the map.
		/// </summary>
		private void PrepareForDelete(Entity entity)
		{
			string entityName = entity.GetFullName();
			string oldName = entity.Name;
			string oldDescription = entity.Description;

			Output.AddLine(LM.FormatPreparingDeleteObject(entityName));

			SetNewTemporaryName(entity, "D");

			//Puede haber descripciones e los objetos de tipo NamespaceEntity que no se pueden cambiar pq las utilizo para poder eliminar los objetos y sus namespaces
			try
			{
				entity.Description = oldDescription;
				entity.Save();

				m_RenamedForDeleteObjectsRevs[entity.Key] = new KeyValuePair<int, string>(entity.VersionId, oldName);
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(LM.FormatErrorPreparingDeleteObject(entityName, entity.Name), ex);
			}
		}

		/// <summary>
		/// The entity name at delete time may be temporary, so renamed entities report their module
		/// plus the recorded original name: module Sales with original name Invoice gives
		/// Sales.Invoice.
		/// </summary>
		private string GetDeletedObjectName(KBObject obj)
		{
			string objectName = string.Empty;

			// Si se cambio el nombre de este objeto porque es necesario eliminar otro objeto con nombre repetido
			if (m_RenamedForDeleteObjectsRevs.ContainsKey(obj.Key))
			{
				if (!String.IsNullOrEmpty(obj.QualifiedName.ModuleName))
				{
					objectName = obj.QualifiedName.ModuleName + ".";
				}
				objectName = objectName + m_RenamedForDeleteObjectsRevs[obj.Key].Value;
			}
			else
			{
				objectName = obj.QualifiedName.ToString();
			}

			return objectName;
		}

		// Se hace al final para que la revision quede bien. En caso de ser reimportado este KMW se borran sin problemas los objetos cuyo nombre original se les coloca R o D.
		private void FixDeletedObjsTempNames()
		{
			// Each revision saved by PrepareForDelete gets its recorded original name back; errors
			// are traced and the loop goes on.
			foreach (KeyValuePair<EntityKey, KeyValuePair<int, string>> keyValue in m_RenamedForDeleteObjectsRevs)
			{
				try
				{
					var entity = Model.KB.GetEntity(keyValue.Key.Type, keyValue.Key.Id);
					if (entity != null)
					{
						entity.SpecificVersion = keyValue.Value.Key;
						entity.ChangeEntityVersionName(keyValue.Value.Value);
					}
				}
				catch (Exception ex)
				{
					TraceManager.Error("Exception while trying to fixed revisions created by PrepareForDeleteObjects", ex);
				}
			}
		}

		/// <summary>
		/// Deletes the listed models, then all object deletions in one KBObject.Delete call. A
		/// GxException gives false when reportErrors is false; with reportErrors it is an error and
		/// false only under FailIfCantDelete, otherwise a warning and true. Notifications run in
		/// every case.
		/// </summary>
		private bool DeleteObjects(IEnumerable<IExportItem> items, bool reportErrors)
		{
			bool success = true;
			DeleteActionsHelper deleteHelper = new DeleteActionsHelper(this.Options, this.Model, items, ItemsToDelete);

			try
			{
				foreach(KBModel model in deleteHelper.ModelsToDelete)
				{
					Output.AddLine(LM.FormatDeletingMany(model.GetFullName()));
					model.Delete();
				}
				if(deleteHelper.DeleteObjectActions.Any())
				{
					Output.AddLine(LM.FormatDeletingMany(deleteHelper.ObjectsToDelete.GetFullNames()));
					KBObject.Delete(deleteHelper.ObjectsToDelete.ToList());
				}
			}
			catch (GxException ex)
			{
				if (reportErrors)
				{
					if (Options.FailIfCantDelete)
					{
						success = false;
						Output.AddErrorLine(ex.Message);
					}
					else
					{
						Output.AddWarningLine(ex.Message);
					}
				}
				else
				{
					success = false;
				}
			}
			finally
			{
				NotifyDeletions(deleteHelper, reportErrors);
			}

			return success;
		}

		/// <summary>
		/// Updates every planned deletion's item with a status taken from the entity's Mode after
		/// the attempt, then raises events for it.
		/// </summary>
		private void NotifyDeletions(DeleteActionsHelper deleteHelper, bool reportErrors)
		{
			foreach (var deleteObjAction in deleteHelper.DeleteObjectActions)
			{
				string objectName = GetDeletedObjectName(deleteObjAction.KBEntity);
				KBObjectStatus status = GetObjectStatus(deleteObjAction.KBEntity.Mode);

				UpdateDeleteExportItem(deleteObjAction.ExportItem, status, objectName);
				NotifyKBObjectFinish(deleteObjAction.KBEntity, objectName, status, reportErrors);
			}
			foreach (var deleteModelAction in deleteHelper.DeleteModelActions)
			{
				string name = deleteModelAction.KBEntity.Name;
				KBObjectStatus status = GetObjectStatus(deleteModelAction.KBEntity.Mode);

				UpdateDeleteExportItem(deleteModelAction.ExportItem, status, name);
				NotifyEntityFinish(deleteModelAction.KBEntity, status);
			}
		}

		/// <summary>
		/// During the silent first attempt only successful deletions are reported, and error
		/// messages from the save output are dropped unless reportErrors is set.
		/// </summary>
		private void NotifyKBObjectFinish(KBObject obj, string name, KBObjectStatus status, bool reportErrors)
		{
			if (status != KBObjectStatus.Successful && !reportErrors)
				return;

			OutputMessages output = new OutputMessages();
			output.AddRange(obj.SaveOutput.Where(msg => reportErrors || msg.Level != MessageLevel.Error));

			KBObjectFinish(this, new KBObjectStatusArgs(status, obj, name, output));
			NotifyEntityFinish(obj, status);
		}

		private void NotifyEntityFinish(Entity entity, EntityStatus status)
		{
			if(KBComposableEntityFinish != null)
				KBComposableEntityFinish(this, new EntityStatusArgs(Model.KB, status, entity));
		}

		/// <summary>
		/// Mode.Shared after the delete counts as success; any other mode is a failure or a warning
		/// depending on FailIfCantDelete.
		/// </summary>
		private KBObjectStatus GetObjectStatus(Mode mode)
		{
			if(mode == Mode.Shared)
			{
				return KBObjectStatus.Successful;
			}
			else
			{
				return Options.FailIfCantDelete ? KBObjectStatus.Failed : KBObjectStatus.OKWithWarnings;
			}
		}

		/// <summary>
		/// Rebuilds the delete item's qualified name from the given name so results show the
		/// original name, not the temporary one.
		/// </summary>
		private void UpdateDeleteExportItem(DeleteObjectItem deleteObjectItem, KBObjectStatus status, string name)
		{
			deleteObjectItem.Status = status;
			deleteObjectItem.QualifiedName = new QualifiedName(deleteObjectItem.Key.Type, name);
			deleteObjectItem.ObjectName = deleteObjectItem.QualifiedName.ObjectName;
		}

		/// <summary>
		/// For each new language item with a matching definition template, imports the template
		/// file as a nested import without backup, using reference translations. The output section
		/// opens at the first such import and closes with the combined result.
		/// </summary>
		private void ImportLanguageTemplates(IEnumerable<IExportItem> items)
		{
			//Load language templates only if we have more than one language
			var languages = FindAll(items, ObjClass.Language);

			if (languages.Count > 0)
			{
				var templates = DefinitionProvider.LoadDefinitionsForLanguages();

				if (templates != null && templates.Count > 0)
				{
					bool hasLanguagesToImport = false;
					bool success = true;

					foreach (ExportItems.ExportItem item in languages.Where(item => item.IsNew))
					{
						//Look for template
						ObjectTemplate template = templates.FirstOrDefault(candidate => candidate.Name == item.ObjectName);
						if (template != null)
						{
							// Siempre se carga del archivo, no importamos el archivo
							if (string.IsNullOrEmpty(Filename) ||
								!string.Equals(Path.GetFullPath(Filename), Path.GetFullPath(template.FileTemplate), StringComparison.InvariantCultureIgnoreCase))
							{
								if (!hasLanguagesToImport)
								{
									hasLanguagesToImport = true;
									Output.StartSection("Import GeneXus Translations", LM.ImportGenexusTranslations);
								}
								ImportOptions options = ImportOptions.NoBackup;
								options.LanguageTranslations = ImportOptions.LanguageTranslationOptions.UseReference;
								success = m_Service.ImportFile(template.FileTemplate, Model, options) && success;
							}
						}
					}
					if (hasLanguagesToImport)
					{
						Output.EndSection("Import GeneXus Translations", LM.ImportGenexusTranslations, success);
					}
				}
			}
		}

		/// <summary>
		/// The key is the descriptor namespace, or the type Guid text when no descriptor exists,
		/// then a fixed separator and the name, so equal names in different namespaces do not
		/// match.
		/// </summary>
		private static string GetNamespaceNameKey(Guid type, string name)
		{
			KBComposableEntityDescriptor descriptor = PackageManager.Manager.GetKBComposableEntityDescriptor(type);
			return String.Format("{0}@|@{1}", descriptor == null ? type.ToString() : descriptor.Namespace, name);
		}

		/// <summary>
		/// With module Guids the key is the module Guid text followed directly by the object name;
		/// otherwise it is the display name.
		/// </summary>
		private string GetNameForKey(IExportItem item, bool useModuleGuidForKey)
		{
			if (useModuleGuidForKey)
			{
				string moduleGuid;
				item.GetAttributeValue("moduleGuid", out moduleGuid);
				return moduleGuid + item.ObjectName;
			}
			else
			{
				return item.DisplayName;
			}
		}


		/// <summary>
		/// Builds the same kind of text as the item overload, so existing objects and incoming
		/// items can be compared by key.
		/// </summary>
		private string GetNameForKey(KBObject obj, bool useModuleGuidForKey)
		{
			if (useModuleGuidForKey)
			{
				return obj.ModuleGuid + obj.Name;
			}
			else
			{
				return obj.QualifiedName.ToString();
			}
		}


		/// <summary>
		/// Frees names claimed by renamed objects in three steps inside one KB transaction. Keys of
		/// names wanted by items whose existing object has a different name, or none, are
		/// collected; existing objects whose current name is in that set get an "R" temporary name;
		/// then each such object gets its final name and module. Example: when A is renamed to B
		/// and B to A, both become temporary first, so neither final save meets the other's old
		/// name.
		/// </summary>
		private void PrepareForRenamedObjects(IEnumerable<IExportItem> items)
		{
			if (IsConversion)
			{   // Para conversiones no se modifica el nombre de objetos renombrados por GNET
				return;
			}

			using (KnowledgeBase.Transaction transaction = Model.KB.BeginTransaction())
			{
				List<ObjNamePair> objectsRenamed = new List<ObjNamePair>();

				HashSet<string> names = new HashSet<string>(StringComparer.InvariantCultureIgnoreCase);
				Dictionary<Guid,KBObject> objById = new Dictionary<Guid,KBObject>();
				List<Jalnora.Packages.KnowledgeManager.Services.ExportItems.ExportItem> importedItems = (from item in items.OfType<ExportItems.ExportItem>()
										  where !(item is PromptExportItem || item is ModuleReferenceExportItem)
										  select item).ToList();
				IExportItem firstEnvItem =
					items.OfType<ExportItems.ExportItem>().FirstOrDefault(
						item => !(item is PromptExportItem || item is ModuleReferenceExportItem));
				string dummy;
				bool useModuleGuidForKey = firstEnvItem != null ? firstEnvItem.GetAttributeValue("moduleGuid", out dummy) : false;
				foreach (Jalnora.Packages.KnowledgeManager.Services.ExportItems.ExportItem item in importedItems)
				{
					KBObject obj = BLServices.KnowledgeManager.TryGetObjectFromKB(Model, this, item, null);

					// Items with an empty Guid are not indexed and so are never treated as
					// renames.
					if (item.Guid != Guid.Empty)
						objById.Add (item.Guid, obj);

					if(obj == null || string.Equals(obj.QualifiedName.ToString(), item.QualifiedName.ToString(), StringComparison.InvariantCultureIgnoreCase) == false )
					{
						names.Add(GetNamespaceNameKey(item.Type, GetNameForKey(item, useModuleGuidForKey)));
					}
				}

				foreach (Jalnora.Packages.KnowledgeManager.Services.ExportItems.ExportItem item in importedItems)
				{
					KBObject obj;

					// An existing object is renamed when some incoming item wants its current
					// name.
					if(objById.TryGetValue (item.Guid, out obj) && obj != null && names.Contains(GetNamespaceNameKey(item.Type, GetNameForKey(obj, useModuleGuidForKey))))
					{
						item.IsRenamed = true;
						objectsRenamed.Add(new ObjNamePair { Object = obj, OldName = obj.QualifiedName, NewName = item.QualifiedName, Item = item });
						SetNewTemporaryName(obj, "R");

						try
						{
							// The temporary-name save skips cross references and forces the save;
							// a failure is only logged.
							obj.Save(new KBObjectSavePreferences { UpdateCrossReference = false, ForceSave = true });
						}
						catch (Exception ex)
						{
							ExceptionManager.LogException(LM.FormatErrorPreparingRenameObject(obj.Key, obj.GetFullName()), ex);
						}
					}
				}

				//We do this because add atribute N to every object renamed can make an attribute AN bigger than the limit. cant save exception is raised afterwards.
				foreach (ObjNamePair entry in objectsRenamed)
				{
					// Sets the final name and, for objects that use modules, the module named in
					// the new name when that module exists.
					entry.Object.Name = entry.NewName.ObjectName;

					if (ObjectModuleHelper.UsesModule(entry.Object))
					{
						Module module = entry.NewName.GetModule(entry.Object.Model);
						if (module != null)
						{
							entry.Object.Module = module;
						}
					}

					try
					{
						// Header-only save without a new version; on success an Info message is
						// added to the item.
						entry.Object.SaveHeader(new Udm.Framework.SavePreferences { CreateNewVersion = false, 
							AllowUpdateHeader = true, UpdateCrossReference = false });

						// Rename error is not important
						entry.Item.InternalOutput.Add(new OutputError(GM.FormatImportOverwriteObjectSameGuid(entry.NewName, entry.OldName),
							MessageLevel.Info));
					}
					catch (Exception ex)
					{
						ExceptionManager.LogException(LM.FormatErrorPreparingRenameObject(entry.Object.GetFullName(), entry.NewName), ex);
					}
				}

				// Items with internal renames apply them last, still inside the transaction, which
				// commits only when no exception escapes the block.
				foreach (Jalnora.Packages.KnowledgeManager.Services.ExportItems.ExportItem item in importedItems.Where(item => item.HasInternalRenames()).ToList())
				{
					item.PerformRenames();
				}

				transaction.Commit();
			}
		}

		/// <summary>
		/// Returns only ExportItem entries of the given class whose status is OK.
		/// </summary>
		private static ICollection<Jalnora.Packages.KnowledgeManager.Services.ExportItems.ExportItem> FindAll(IEnumerable<IExportItem> items, Guid type)
		{
			return items.OfType<Jalnora.Packages.KnowledgeManager.Services.ExportItems.ExportItem>()
								.Where(item => item.Type == type && item.Status.IsOK())
								.ToList();
		}

		/// <summary>
		/// Saves every ExportItem of one class in item order, stopping on cancel; unchanged items
		/// get their existing key and a skip event.
		/// </summary>
		private bool ImportBy(IEnumerable<IExportItem> items, Guid cls, ref bool cancel)
		{
			bool success = true;
			foreach (ExportItems.ExportItem item in items.OfType<ExportItems.ExportItem>().Where(item => item.Type == cls))
			{
				if(MustImport(item))
				{
					success = SaveItem(item, ref cancel) && success;
					if (cancel)
						break;
				}
				else
				{
					EntityKey key = Model.Objects.GetKey(item.Guid);
					if (key != null)
						item.Key = key;
					FireSkippedItemEvent(item);
				}
			}
			return success; 
		}

		/// <summary>
		/// The model's root module is never imported. ExportItems decide themselves, log Unchanged
		/// with any messages when they decline, and are marked Processed when accepted; EntityItems
		/// also decide themselves; any other item is imported.
		/// </summary>
		protected override bool MustImport(IExportItem item)
		{
			if (item.Type == KBObjectClasses.Module && item.Guid == m_Model.RootModule.Guid)
				return false;

			var importItem = item as ExportItems.ExportItem;
			if (importItem != null)
			{
				OutputMessages messages = new OutputMessages();
				if (!importItem.MustImport(messages))
				{
					m_Output.AddLine(LM.FormatImportingObject(item.GetFullName()) + LM.Unchanged);
					if (messages.Count > 0)
						m_Output.AddAll(messages, false);
					return false;
				}
				importItem.Processed = true;
			}
			else if (item is ExportItems.EntityItem)
			{
				return ((ExportItems.EntityItem)item).MustImport();
			}
			return true;
		}

		/// <summary>
		/// TreatMissingTablesAsErrors makes a missing associated table a failure; otherwise it is a
		/// warning, with a different message on the item than in the log.
		/// </summary>
		protected override bool OnTableSkipped(IExportItem item, out KBObjectStatusArgs args)
		{
			MessageLevel level;
			KBObjectStatus status;
			string outputMessage = string.Empty;
			string itemMessage = string.Empty;
			bool success;

			if (Options.GetPropertyValue<bool>("TreatMissingTablesAsErrors"))
			{
				success = false;
				level = MessageLevel.Error;
				status = KBObjectStatus.Failed;
				outputMessage = LM.FormatTableExportItemSkippedError(item.ObjectName);
				itemMessage = outputMessage;
			}
			else
			{
				success = true;
				level = MessageLevel.Warning;
				status = KBObjectStatus.OKWithWarnings;
				outputMessage = LM.FormatTableExportItemSkippedWarning(item.ObjectName);
				itemMessage = LM.SkippedAssociatedTrnNotConsolidated;
			}

			OutputMessages messages = new OutputMessages();
			messages.Add(new OutputError(itemMessage, level));
			m_Output.Add(new OutputError(outputMessage, level));
			args = new KBObjectStatusArgs(Model.KB, status, item.ObjectName, item.Type, messages);
			return success;
		}

		/// <summary>
		/// Saves without allowing a pending result.
		/// </summary>
		private bool SaveItem(IExportItem item, ref bool cancel)
		{
			return SaveItem(item, false, ref cancel);
		}

		/// <summary>
		/// Writes the progress prefix without ending the line; InternalSaveItem follows it with a
		/// Successful, Pending, Failed or Ignored line.
		/// </summary>
		protected override bool SaveItem(IExportItem item, bool supportPending, ref bool cancel)
		{
			if (IsConversion)
				m_Output.AddText(LM.FormatConvertingObject(item.GetFullName(), string.Empty));
			else
				m_Output.AddText(LM.FormatImportingObject(item.GetFullName()));

			return InternalSaveItem(item, supportPending, ref cancel);
		}

		/// <summary>
		/// This path allows one retry on a Guid and name conflict.
		/// </summary>
		protected override bool InternalSaveItem(IExportItem item, bool supportPending, ref bool cancel)
		{
			return InternalSaveItem(item, supportPending, ref cancel, true);
		}

		/// <summary>
		/// Saves an item and turns the result into status arguments for OnKBObjectFinish. On
		/// failure it tries in turn: one retry after renaming away an object due for deletion that
		/// holds the name, a data-only attribute save, a normalized-only transaction save or a
		/// deferred table save when supportPending is set, and adoption of an existing theme class
		/// name. Only when none applies is the item marked Failed. cancel can only turn true here.
		/// </summary>
		private bool InternalSaveItem(IExportItem item, bool supportPending, ref bool cancel, bool allowRetryOnGuidConflict)
		{
			bool success = true;
			EntityStatusArgs args = null;
			try
			{
				CacheOptions cacheOptions = new CacheOptions();
				cacheOptions.ResetCache = true;
				// Each save runs inside a model object cache scope with ResetCache set.
				using (new ScopedModelObjectCache(cacheOptions))
				{
					item.Save();
					var savedItem = item as ExportItems.ExportItem;
					if (savedItem != null && savedItem.MetadataOnly)
						m_Output.AddLine(LM.MetadataSaved);
					else
						m_Output.AddLine(LM.Successful);
				}

				if (item is ExportItems.EntityItem)
				{
					Entity entity = BLServices.KnowledgeManager.TryGetEntityFromKB(Model, this, item, new OutputMessages());
					if (entity != null)
						args = new EntityStatusArgs(Model.KB, (EntityStatus)Enum.Parse(typeof(EntityStatus), item.Status.ToString()), entity, item.Output);
					else
						args = new EntityStatusArgs(Model.KB, (EntityStatus)Enum.Parse(typeof(EntityStatus), item.Status.ToString()), item.ObjectName, item.Type, item.Output, null);
				}
				else
				{
					KBObject obj = item.Object;
					if (obj == null)
						args = new KBObjectStatusArgs(Model.KB, item.Status, item.DisplayName, item.Type, item.Output);
					else
						args = new KBObjectStatusArgs(item.Status, obj, item.Output);
				}
			}
			catch (InterfaceObjectNonOverwritableException ex)
			{
				// A non-overwritable interface object counts as ignored: no arguments are built,
				// so no event fires and success stays true.
				m_Output.AddLine(LM.Ignored);
				m_Output.AddWarningLine(ex.Message);
			}
			catch (Exception ex)
			{
				bool notRetried = true;
				var importItem = item as ExportItems.ExportItem;
				// The conflicting object with the same type and qualified name is renamed away and
				// the save retried once, with retries off, only when it is itself scheduled for
				// deletion.
				if (allowRetryOnGuidConflict && ex is GuidNameConflictException && importItem != null)
				{
					KBObject obj = importItem.BaseModel.Objects.Get(importItem.Type, importItem.QualifiedName);
					if (Items.Any(i => i is ExportItems.DeleteObjectItem && i.Guid == obj.Guid))
					{
						PrepareForDelete(obj);
						InternalSaveItem(item, supportPending, ref cancel, false);
						notRetried = false;
					}
				}

				if (notRetried)
				{
					bool failed = true;
					string retryError = null;

					// A first-time attribute failure is retried as a data-only clone; if that
					// saves, the attribute is queued for a full save at the table pass and
					// reported as pending.
					if (item.Type == ObjClass.Attribute && !FailedAttributes.ContainsKey(item.Guid))
					{
						var attItem = (ExportItems.ExportItem)item;
						var dataOnlyItem = attItem.Clone() as ExportItems.ExportItem;
						dataOnlyItem.SkipImportingProperties = true;
						dataOnlyItem.PrepareImport(attItem.Model, attItem.BaseModel, attItem.Import);
						try
						{
							dataOnlyItem.Save();
							FailedAttributes.Add(item.Guid, item);
							m_Output.AddLine(LM.Pending);
							failed = false;
						}
						catch (Exception retryEx)
						{
							// A retry error is reported only when its message differs from the
							// original one.
							if (retryEx.Message != ex.Message)
							{
								retryError = retryEx.Message;
								ExceptionManager.LogException("Error saving only attribute data", retryEx);
							}
						}
					}

					// Only full saves of ExportItems with supportPending set, which the passes use
					// for transactions and tables, can be deferred.
					if (supportPending && item is ExportItems.ExportItem && !((ExportItems.ExportItem)item).OnlyNormalizedData)
					{
						// A transaction is deferred to the table pass even when the
						// normalized-only save also fails.
						if (item.Type == ObjClass.Transaction)
						{
							var trnItem = (ExportItems.ExportItem)item;
							IExportItem normalizedItem = trnItem.Clone();
							((ExportItems.ExportItem)normalizedItem).OnlyNormalizedData = true;
							normalizedItem.PrepareImport(trnItem.Model, trnItem.BaseModel, trnItem.Import);
							try
							{
								normalizedItem.Save();
							}
							catch (Exception retryEx)
							{
								if (retryEx.Message != ex.Message)
								{
									retryError = retryEx.Message;
									ExceptionManager.LogException("Error saving only transaction normalization data", retryEx);
								}
							}
							RetryBeforeTables.Add(item);
							m_Output.AddLine(LM.Pending);
							failed = false;
						}
						else if (item.Type == ObjClass.Table && (ex is EntityInvalidNameException || ex is GuidNameConflictException || ex is ValidationException))
						{
							// Tables failing on names, Guid conflicts or validation wait until
							// deletions have run.
							m_Output.AddLine(LM.Pending);
							RetryAfterDelete.Add(item);
							failed = false;
						}
					}
					else if (item.Type == ObjClass.ThemeClass)
					{
						try
						{
							// When the name belongs to a predefined theme class and a class with
							// the item's Guid exists, the item takes that class's name and is
							// saved again with a warning.
							ThemeClass themeClass = ThemeClass.Get(item.BaseModel, item.ObjectName);
							if (themeClass != null && themeClass.IsPredefined)
							{
								ThemeClass existing = ThemeClass.Get(item.BaseModel, item.Guid);
								if (existing != null)
								{
									item.Object.Name = existing.Name;
									item.Save();
									m_Output.AddWarningLine(GM.FormatThemeClassRenamedConflictWithPredefined(item.ObjectName, existing.Name));
									m_Output.AddLine(LM.Successful);
									args = new KBObjectStatusArgs(item.Status, item.Object, item.Output);
									failed = false;
								}
							}
						}
						catch (Exception themeEx)
						{
							ExceptionManager.LogException(themeEx);
						}
					}

					// Final failure: the item is marked Failed, and its messages come from the
					// validation output or from every exception in the inner chain.
					if (failed)
					{
						success = false;
						m_Output.AddLine(LM.Failed);
						if (retryError != null)
							m_Output.AddErrorLine(retryError);
						m_Output.AddErrorLine(ex.Message);
						ExceptionManager.LogException("Error saving ExportItem", ex);
						item.Status = KBObjectStatus.Failed;

						OutputMessages messages = new OutputMessages();
						ValidationException validationEx = ex as ValidationException;
						if (validationEx != null)
						{
							messages.Add(new OutputError(ex.Message));
							messages.AddRange(validationEx.Output);
							m_Output.AddAll(validationEx.Output, true);
						}
						else
						{
							for (Exception inner = ex; inner != null; inner = inner.InnerException)
							{
								messages.Add(new OutputExceptionError(inner));
							}
						}

						if (item is ExportItems.EntityItem)
							args = new EntityStatusArgs(Model.KB, item.Status, item.DisplayName, item.Type, messages, null);
						else if (item.IsNull())
							args = new KBObjectStatusArgs(Model.KB, item.Status, item.DisplayName, item.Type, messages);
						else
							args = new KBObjectStatusArgs(Model.KB, item.Status, item.DisplayName, item.Type, messages) { Object = item.Object };
					}
				}
			}

			// The non-short-circuit OR keeps cancel true once set, and a handler's Cancel adds to
			// it.
			if (args != null)
				cancel = !OnKBObjectFinish(args) | cancel;

			return success;
		}

		private KMModel KMModel
		{
			get;
			set;
		}

		/// <summary>
		/// Deletes the headers KMModel lists as unused; any exception is swallowed.
		/// </summary>
		private void DeleteUnusedHeaders()
		{
			ICollection<KBObject> unusedHeaders = new List<KBObject>();
			if (KMModel != null)
				unusedHeaders = KMModel.UnusedHeaders;

			try
			{
				KBObject.Delete(unusedHeaders);
			}
			catch
			{
			}
		}

		/// <summary>
		/// True when the ConvertingFrom90 setting is on; conversions skip name preparation, table
		/// data and prompt fixes, and import tables without associated tables.
		/// </summary>
		private bool IsConversion
		{
			get
			{
				return Options.Settings.GetPropertyValue<bool>("ConvertingFrom90");
			}
		}

		public override bool IsChangeDefender
		{
			get
			{
				return Options.Settings.GetPropertyValue<bool>("ChangeDefender");
			}
		}

		/// <summary>
		/// Copies extra data from transaction items onto the saved transactions, and from table
		/// items onto the levels whose associated table has the same key, saving through
		/// normalization only when something changed. Transactions not found in the model are
		/// skipped.
		/// </summary>
		public void ImportTransactionTableData(IEnumerable<IExportItem> items)
		{
			ICollection<ExportItems.ExportItem> transactions = FindAll(items, ObjClass.Transaction);
			ICollection<ExportItems.ExportItem> tables = FindAll(items, ObjClass.Table).Where(item => !(item is ResetTableCustomInfoItem)).ToList();

			if (transactions.Count > 0 || tables.Count > 0)
				m_Output.AddLine(LM.ImportUpdatingTableInformation);

			var tablesByKey = new Dictionary<EntityKey, TableExportItem>();
			foreach (TableExportItem tableItem in tables)
			{
				tablesByKey[tableItem.Key] = tableItem;
			}

			foreach (TransactionExportItem trnItem in transactions)
			{
				Transaction trn = Transaction.Get(m_Model, trnItem.Key.Id);
				if (trn == null)
					continue;

				bool changed = trnItem.CopyExtraDataTo(trn);
				foreach (TransactionLevel level in trn.Structure.GetLevels())
				{
					TableExportItem tableItem;
					if (level.AssociatedTable != null && tablesByKey.TryGetValue(level.AssociatedTable.Key, out tableItem))
						changed |= tableItem.CopyExtraDataTo(level);
				}

				if (changed)
					SaveTransactionTableData(trn);
			}
		}

		/// <summary>
		/// Without a normalization service nothing is saved; a failure becomes a warning result for
		/// the transaction instead of an exception.
		/// </summary>
		private void SaveTransactionTableData(Transaction transaction)
		{
			if (CalroRaServices.Normalization == null)
				return;

			try
			{
				CalroRaServices.Normalization.SaveTransactionTableData(transaction);
			}
			catch (Exception ex)
			{
				OutputMessages messages = new OutputMessages();
				messages.Add(new OutputExceptionError(ex));
				IExceptionWithOutput exceptionWithOutput = ex as IExceptionWithOutput;
				if (exceptionWithOutput != null)
					messages.AddRange(exceptionWithOutput.Output);
				m_Output.AddAll(messages, false);
				OnKBObjectFinish(new KBObjectStatusArgs(KBObjectStatus.OKWithWarnings, transaction, messages));
			}
		}

		private bool ShouldImportTable(TableExportItem item)
		{
			return IsConversion || item.AssociatedTable != null;
		}

		/// <summary>
		/// Static pass tables; s_ArrOrder has LAST_PASS (6) entries, one for each numbered pass
		/// except the last.
		/// </summary>
		static KnowledgeManagerImport()
		{ 
			s_InitialPass = new Guid[]
                                {
                                        KBObjectClasses.Module,
                                ObjClass.Folder,
                                ObjClass.ThemeClass,
								ObjClass.ThemeColor,
								ObjClass.ThemeTransformation,
                                ObjClass.Theme,
                                ObjClass.Domain, 
                                ObjClass.Attribute, 
                                ObjClass.SDT
                                };

			s_ArrOrder = new Guid[LAST_PASS][];
			int i = 0;
			s_ArrOrder[i++] = new Guid[] { ObjClass.GeneratorCategory, ObjClass.DataStoreCategory, ObjClass.Language };
			s_ArrOrder[i++] = new Guid[] { ObjClass.ExternalObject };
			s_ArrOrder[i++] = new Guid[] { ObjClass.Transaction };
			s_ArrOrder[i++] = new Guid[] { ObjClass.Table };
			s_ArrOrder[i++] = new Guid[] { ObjClass.Report, ObjClass.Procedure };
			s_ArrOrder[i++] = new Guid[] { ObjClass.WebPanel, ObjClass.WorkPanel };
		}

		/// <summary>
		/// Returns whether a type is saved in a given pass. Initial classes, groups and models
		/// never are. For passes 0 to 5 the type must be in that pass's list, so Transaction is
		/// accepted only at pass 2; at LAST_PASS a type is accepted only when no earlier pass takes
		/// it, so a type in no list lands there.
		/// </summary>
		private static bool FilterPass(int pass, Guid objType)
		{
			if (s_InitialPass.Contains (objType) || objType == ObjClass.Group || objType == EntityType.BuiltInType.Model)
				return false; // Type processed in initial passes 

			if (pass == LAST_PASS)
			{ 
				return Enumerable.Range (0, LAST_PASS).All (i => !FilterPass (i, objType));
			}

			return s_ArrOrder [pass].Any (cls => cls == objType);
		}

		/// <summary>
		/// A backup version is frozen only when the KB has a user; a failure is reported as an
		/// error but the import goes on, and Restore then does nothing.
		/// </summary>
		private void Backup(KBModel model)
		{
			m_Output.AddLine(LM.CreatingBackup);

			if(model.KB.User != null)
			{
				const bool allowVCErrors = true;

				try
				{
					m_BackupVersion = KBVersionHelper.FreezeModel(LM.AutomaticBackupVersionName, LM.AutomaticBackupVersionDescription,
						model.KBVersion, allowVCErrors);
				}
				catch(Exception ex)
				{
					Output.AddErrorLine(LM.FormatFailCreatingBackup(ex.Message));
				}
			}
		}

		/// <summary>
		/// Reverts the model to the frozen version once and clears it, so a second call does
		/// nothing.
		/// </summary>
		private void Restore()
		{
			if(m_BackupVersion == null)
				return;

			m_Output.AddLine(LM.RestoringBackup);
			KBVersionHelper.Revert(m_BackupVersion, m_Model.KBVersion);
			m_BackupVersion = null;
		}

		/// <summary>
		/// Stamps import dates on successfully saved objects, filters the output by level, then
		/// raises the object event with the object as sender, then the entity event. Returns false
		/// as soon as a handler sets Cancel, which callers turn into a cancel.
		/// </summary>
		private bool OnKBObjectFinish(EntityStatusArgs args)
		{
			KBObjectStatusArgs objectStatusArgs = args as KBObjectStatusArgs;

			if (objectStatusArgs != null && objectStatusArgs.Status.IsOK() && objectStatusArgs.Object != null)
			{
				DateTime currentUtcDate = DateTime.UtcNow;
				objectStatusArgs.Object.SaveVersionIndependentDate(Action.Import, TimeType.UTC, currentUtcDate);
				objectStatusArgs.Object.SaveModelEntityDate(Action.Import, TimeType.UTC, currentUtcDate);
			}

			args.Output = args.Output.Filter(Options.OutputLevel);

			EventHandler<KBObjectStatusArgs> objectFinish = KBObjectFinish;
			if(objectFinish != null && objectStatusArgs != null)
			{
				objectFinish(objectStatusArgs.Object, objectStatusArgs);

				if(args.Cancel)
					return !args.Cancel;
			}

			EventHandler<EntityStatusArgs> entityFinish = KBComposableEntityFinish;
			if(entityFinish != null)
			{
				entityFinish(this, args);

				if(args.Cancel)
					return !args.Cancel;
			}

			return true;
		}

		/// <summary>
		/// With SaveInterfaces on, each saved object is marked with the ObjectIsInterface property.
		/// </summary>
		public override void OnBeforeSave(IExportItem exportItem, KBObject kbObject)
		{
			if (Options.SaveInterfaces)
				kbObject.SetPropertyValue("ObjectIsInterface", true);
		}
		#endregion
	}
}
