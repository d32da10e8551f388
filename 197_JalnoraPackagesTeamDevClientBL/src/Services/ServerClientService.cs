/*
 * Works out which local changes of a KB model are pending commit and keeps the source checksums
 * that this calculation compares against. The private GetLocalChanges iterator takes a model's
 * pending entity histories and filters them in order: by descriptor type, by transferability, by
 * reclassifying operations, and then by an existence, checksum and content comparison test. Tables
 * go through TableVersioningHelper and come out after the main loop. The static
 * m_UnknownEntityDate field holds the earliest change date among histories that were skipped as
 * unknown or not transferred. AfterCommit, SetSourceChecksum, BeforePublish and AfterCheckout
 * refresh the stored source checksums that ShouldCommitLocalChange compares against.
 */
using Jalnora.Architecture.Common;
using System;
using System.Linq;
using Jalnora.Udm.Framework;
using Jalnora.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Tracing;
using Jalnora.Common.Helpers;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Resources;
using Jalnora.Architecture.Common.Services;
using Jalnora.Packages.TeamDevClient.BL.Helpers;
using Jalnora.Packages.TeamDevClient.BL.Resources;
using Jalnora.Common.Properties;
using GeneXus.TeamDevClient.Architecture.BL.Extensions;
using System.Collections.Generic;
using Jalnora.Common.Events;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using GeneXus.TeamDevClient.Architecture.BL.Services;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Udm.Architecture.Common.Managers;

namespace Jalnora.Packages.TeamDevClient.BL.Services
{
	internal static class ServerClientService
	{
        /// <summary>
        /// Name of a boolean model property that is checked before each history is processed; when
        /// it is true, enumeration stops with OperationCanceledException.
        /// </summary>
        const string CANCEL_GETLOCALCHANGES = "CancelGetLocalChanges";
        /// <summary>
        /// User setting names read in the private GetLocalChanges; both default to true when not
        /// set.
        /// </summary>
        const string SETTING_USE_COMPARER = "UseComparerForPendingCommits";
        const string SETTING_CACHE_PENDING_COMMITS = "CachePendingCommits";

        /// <summary>
        /// Earliest LastChange among skipped unknown or non-transferred histories, or MaxValue if
        /// there is none; it is static, so each run overwrites the previous run's value.
        /// </summary>
        private static DateTime m_UnknownEntityDate;
        public static DateTime UnknownEntityDate { get { return m_UnknownEntityDate; } }
        
        /// <summary>
        /// Starts from whichever is later, the last commit or the checkout: with a commit at 10:00
        /// and a checkout at 11:00, changes are gathered from 11:00.
        /// </summary>
        public static IEnumerable<KBObjectHistory> GetLocalChanges(KBModel model)
        {
            var fromDate = model.LastCommitDate;
            var checkoutDate = model.CheckoutDate;

            if (checkoutDate > fromDate)
                fromDate = checkoutDate;

            return GetLocalChanges(fromDate, model, true);
        }

		/// <summary>
		/// The reset and the GetPendingCommits call run as soon as this is called, but the
		/// filtering iterator only runs while the result is enumerated, so UnknownEntityDate is
		/// final only after full enumeration.
		/// </summary>
		public static IEnumerable<KBObjectHistory> GetLocalChanges(DateTime fromDate, KBModel model, bool userComparerIfNeeded)
		{
			m_UnknownEntityDate = DateTime.MaxValue;
			TraceManager.DebugF("Calculating local changes for model '{0}' since '{1}'",model.Name, fromDate);
            TableVersioningHelper.ResetStatus();
            return GetLocalChanges(fromDate, model, model.GetPendingCommits(fromDate), true, userComparerIfNeeded);
        }

        /// <summary>
        /// Leaves UnknownEntityDate and the table versioning status as they are; FirstOrDefault
        /// stops after the first yielded history, so the trailing table-version loop may never run.
        /// </summary>
        public static KBObjectHistory GetLocalChange(DateTime fromDate, KBModel model, EntityKey key, bool userComparerIfNeeded)
        {
			return GetLocalChanges(fromDate, model, model.GetEntityPendingCommits(model.Model, key, fromDate), false, userComparerIfNeeded, key).FirstOrDefault();
        }

		/// <summary>
		/// Iterator: a history is yielded only if it passes every filter below, and table histories
		/// are diverted to TableVersioningHelper instead.
		/// </summary>
		static IEnumerable<KBObjectHistory> GetLocalChanges(DateTime fromDate, KBModel model, IEnumerable<EntityHistory> histories, bool updateUnknownEntityDate, bool userComparerIfNeeded
			, EntityKey key = null)
        {
            bool useCache = ConfigurationHelper.GetUserSetting(SETTING_CACHE_PENDING_COMMITS, true);
            // Full comparison requires caller consent plus either caching or the comparer setting,
            // so turning off only the comparer setting still compares while caching is on.
            bool useFullComparison = userComparerIfNeeded && (useCache || ConfigurationHelper.GetUserSetting(SETTING_USE_COMPARER, true));

			foreach (EntityHistory history in histories)
            {
                if (model.GetPropertyValue<bool>(CANCEL_GETLOCALCHANGES)) throw new OperationCanceledException("Operation canceled by user");
				var descriptorType = PackageManager.Manager.GetDescriptorType(history.Type);
				switch (descriptorType)
                {
					case DescriptorType.KBObject:
						KBObjectDescriptor od = PackageManager.Manager.GetKBObjectDescriptor(history.Type);
						// The package decides this operation need not be transferred; its date is
						// recorded only for full calculations.
						if (od.Package is IHistoryOperationResolver && !((IHistoryOperationResolver)od.Package).MustBeTransfered(history.Type, history.Operation))
						{
							if (updateUnknownEntityDate)
								m_UnknownEntityDate = DateTime.Compare(history.LastChange, m_UnknownEntityDate) < 0 ? history.LastChange : m_UnknownEntityDate;

							continue;
						}
						break;
					case DescriptorType.Model:
						break;
					// Composable entities without a registered descriptor are skipped silently.
					case DescriptorType.KBComposableEntity:
						if (PackageManager.Manager.GetKBComposableEntityDescriptor(history.Type) != null)
							break;

						continue;
					// Unknown types are warned about and always lower m_UnknownEntityDate, even
					// when updateUnknownEntityDate is false.
					case DescriptorType.Missing:
						var packageDescriptor = PackageManager.Manager.GetMissingDescriptors()
							.Where(md => md.KBLocation.Equals(model.KB.Location, StringComparison.CurrentCultureIgnoreCase) && md.MissingDescriptor.Id.Equals(history.Type))
							.Select(md => md.MissingDescriptor).FirstOrDefault();
                        if (packageDescriptor != null)
                        {
                            CommonServices.Output.AddWarningLine($"Unknown object type found: '{packageDescriptor.Name}' by {packageDescriptor.ProviderName} ");
                        }
                        else
                        {
                            CommonServices.Output.AddWarningLine($"Unknown type found");
                        }
                        m_UnknownEntityDate = DateTime.Compare(history.LastChange, m_UnknownEntityDate) < 0 ? history.LastChange : m_UnknownEntityDate;
                        continue;
				}

				if (!KBObjectIsTransferableHelper.IsTransferable(model, history))
					continue;
                
                // An update with no stored version date whose last synced version is missing or
                // equals this version was never synced, so it is sent as an insert.
                if (history.Operation == Mode.Update)
				{
					DateTime versionDate = default(DateTime);

					if (!model.LoadVersionDate(history.Key, ref versionDate) || versionDate == DateTime.MinValue)
					{
						Entity lastSynchedVersion = model.EntityGetLastSynchedVersion(history.Key);

						if (lastSynchedVersion == null || lastSynchedVersion.VersionId == history.Version)
							// It is an insert that was pending
							history.Operation = Mode.Insert;
					}
				}

				if (history.Operation == Mode.Delete)
				{
					DateTime versionDate = default(DateTime);

					// Deleting something that has no version date and was never synced has nothing
					// to remove on the server.
					if (!model.LoadVersionDate(history.Key, ref versionDate) && model.EntityGetLastSynchedVersion(history.Key) == null)
						continue;
				}

				if (history.Operation == Mode.Update && history.Key.IsObjectOrModel())
				{
					Entity entity = model.GetObjectOrModel(history.Key);

					if (entity == null)
					{
						TraceManager.Error($"Modified KBObject entityKey ({history.Key}) with no object on KB");
					}

					// A null entity is logged above and is then resolved by the cache or treated
					// as not to be committed.
					if (ShouldCommitLocalChange(entity, useCache, useFullComparison) == false)
						continue;
				}
				else if (history.Operation == Mode.Insert && history.LastChange == fromDate)
				{
					continue;
				}
				else if (history.Operation == Mode.Insert && history.Type == ObjClass.Table)
				{
					// A table insert is kept only if it has custom info; it is turned into an
					// update and registered, and the trailing loop yields it instead of this one.
					Table table = model.Objects.Get(history.Key) as Table;
					if (!table.HasCustomInfo())
						continue;

					history.Operation = Mode.Update;
					TableVersioningHelper.RegisterInsertedTable(table, history);
                    continue;
				}
				else if (history.Operation == Mode.Insert || history.Operation == Mode.Update)
				{
					// Inserts, and updates of keys that are not objects or models, are dropped if
					// the entity no longer exists.
					if (!model.EntityExists(history.Type, history.Id))
						continue;
				}
				else if (history.Operation == Mode.Delete)
				{
					// A delete is dropped if the entity still exists; deleted tables with custom
					// info are registered through the last synced version.
					if (model.EntityExists(history.Type, history.Id))
						continue;

					if (history.Type == ObjClass.Table)
					{
						Table table = model.EntityGetLastSynchedVersion(history.Key) as Table;
						if (!table.HasCustomInfo())
							continue;

						TableVersioningHelper.RegisterDeletedTable(table, history);
						continue;
					}
				}

                yield return new KBObjectHistory(history);
			}

            //Return all pending commits relating to table versions.
            foreach (var history in TableVersioningHelper.PendingCommitTableHistories)
            {
                // When a single key is asked for, table histories are matched by Id only.
                if (key != null && key.Id != history.Id)
                    continue;
                yield return new KBObjectHistory(history);
            }
            
            // Example: an earliest unknown change at 10:00:05 becomes 10:00:04.
            if (updateUnknownEntityDate)
            {
                //We cannot put MaxValue the next commit wouldn't take it
				if (m_UnknownEntityDate != DateTime.MaxValue)
					m_UnknownEntityDate = m_UnknownEntityDate.AddSeconds(-1);
            }
        }

        /// <summary>
        /// The cache answer wins when caching is on; otherwise equal local and source checksums
        /// mean no commit, and differing or unavailable checksums mean commit unless the full
        /// comparison finds the content equal. Results are cached only when full comparison is on,
        /// even though reads depend on useCache.
        /// </summary>
        private static bool ShouldCommitLocalChange(Entity entity, bool useCache, bool useFullComparison)
        {
            bool shouldCommitLocalChange;
            
            if (!useCache || !PendingCommitsCache.IsCached(entity, out shouldCommitLocalChange))
            {
                if (entity == null)
                {
                    shouldCommitLocalChange = false;
                }
				else
				{
                    shouldCommitLocalChange = true;
                    
					string localChecksum = Checksum.LoadString(entity);
                    string lastUpdateChecksum = Checksum.LoadSourceString(entity);
                    if (localChecksum != null && lastUpdateChecksum != null)
                    {
                        if (localChecksum == lastUpdateChecksum)
                        {
                            shouldCommitLocalChange = false;
                        }
                        else
                        {
                            TraceManager.DebugF("ShouldCommitLocalChange:{0} localChecksum:{1} - lastUpdateChecksum:{2}", entity, localChecksum, lastUpdateChecksum);
                        }
                    }

					// If so far, it shows that the object was modified, try to compare to see whether they really are different. 
					// Note that the is no reliable way to ensure to have saved the source checksum value, so this is required for performance.
					if (shouldCommitLocalChange && useFullComparison)
					{
						if (!IsEntityContentModified(entity))
						{
							TraceManager.InfoF("{0} checksum was different, but BL comparison reported that the object was not modified.", entity.GetFullName());
							shouldCommitLocalChange = false;
						}
					}

					if (useFullComparison)
                    {
                        PendingCommitsCache.Save(entity, shouldCommitLocalChange);
                    }
                }
			}

            return shouldCommitLocalChange;
        }

		/// <summary>
		/// Tables are compared through their custom info, and models through GetAs&lt;KBObject&gt;
		/// against the design model's last synced version; both get CompareEvenIfDifferentObjects.
		/// Any other entity leaves both objects null.
		/// </summary>
		private static void GetObjectsForComparison(Entity entity, out KBObject currentObj, out KBObject syncedObj, out CompareObjectOptions options)
		{
			currentObj = syncedObj = null;
			options = CompareObjectOptions.Default;

			if (entity is KBObject)
			{
				currentObj = (KBObject)entity;
				syncedObj = currentObj.Model.EntityGetLastSynchedVersion(entity.Key) as KBObject;
				var currentTable = currentObj as Table;
				if (currentTable != null)
				{
					options.CompareEvenIfDifferentObjects = true;
					currentObj = currentTable.GetCustomInfo();
					var syncedTable = syncedObj as Table;

					if (syncedTable != null)
					{
						syncedObj = syncedTable.GetCustomInfo();
					}
				}
			}
			else if (entity is KBModel)
			{
				KBModel b = (KBModel)entity;
                options.CompareEvenIfDifferentObjects = true;
                currentObj = b.GetAs<KBObject>();
                syncedObj = (b.GetDesignModel().EntityGetLastSynchedVersion(entity.Key) as KBModel)?.GetAs<KBObject>();
            }
		}

		/// <summary>
		/// Errs toward committing: having no synced version or a comparer exception both count as
		/// modified.
		/// </summary>
		private static bool IsEntityContentModified(Entity entity)
		{
			using (new ScopedModelObjectCache())
			{
				KBObject currentObj, syncedObj;
				CompareObjectOptions options;

				GetObjectsForComparison(entity, out currentObj, out syncedObj, out options);

				if (syncedObj == null)
					return true;

				try
				{
                    return !BLServices.Comparer.AreEqualInContent(currentObj, syncedObj, options);
				}
				catch
				{
					return true;
				}
			}
		}

		/// <summary>
		/// Refreshes checksum data only for visible branch versions.
		/// </summary>
		public static void BeforePublish(KnowledgeBase kb, IEnumerable<KBVersion> versions)
		{
			foreach (KBVersion version in versions)
			{
				if (version.IsBranch && version.Visible)
				{
					SaveKBVersionChecksums(kb, version);
				}
			}
		}

		/// <summary>
		/// Only visible branches whose model is a linked version are refreshed.
		/// </summary>
		public static void AfterCheckout(KnowledgeBase kb)
		{
			foreach (KBVersion version in KBVersion.GetAll(kb, true))
			{
				if (version.Visible && version.IsBranch && version.Model.GetIsLinkedVersion())
				{
					SaveKBVersionChecksums(kb, version);
				}
			}
		}

        /// <summary>
        /// Parses the string form with Checksum.FromString before storing it.
        /// </summary>
        public static void SaveSourceChecksum(Entity obj, string sourceChecksum)
        {
            byte[] newChecksum = Checksum.FromString(sourceChecksum);
            SaveSourceChecksum(obj, newChecksum);
        }
        /// <summary>
        /// Marking the current local checksum as source makes later ShouldCommitLocalChange calls
        /// see these committed entities as unchanged; deletes are ignored.
        /// </summary>
        public static void AfterCommit(KBModel model, IEnumerable<KBObjectHistory> commitInfo)
		{
            foreach (KBObjectHistory ov in commitInfo)
            {
                if ((ov.Operation == Mode.Insert) || (ov.Operation == Mode.Update))
                {
                    if (ov.Type == EntityType.BuiltInType.Model)
                    {
						var entity = model.KB.Models.Get(ov.Key);
						SaveLocalChecksumAsSourceChecksum(entity);
					}
                    else
                    {
						var entity = model.Objects.Get(ov.Key);
						SaveLocalChecksumAsSourceChecksum(entity);
                    }
                }
            }
		}

		/// <summary>
		/// Like AfterCommit, but stores the checksum string given for each history instead of the
		/// local one.
		/// </summary>
		public static void SetSourceChecksum(KBModel model, Dictionary<KBObjectHistory, string> commitInfo)
		{
			foreach (var kvp in commitInfo)
			{
				KBObjectHistory ov = kvp.Key;

					if ((ov.Operation == Mode.Insert) || (ov.Operation == Mode.Update))
					{
						Entity entity = ov.Key.Type == EntityType.BuiltInType.Model ? model.KB.Models.Get(ov.Key) : model.Objects.Get(ov.Key);
						    SaveSourceChecksum(entity, kvp.Value);
					}
			}
		}
		/// <summary>
		/// A null entity is ignored; if no local checksum is stored yet, one is generated and
		/// reloaded, and nothing is saved if that still gives null.
		/// </summary>
		static void SaveLocalChecksumAsSourceChecksum<TEntity>(TEntity entity) where TEntity : Entity, ISerializableToTextWriter
		{
				if (entity == null)
				{
					return;
				}

				byte[] localChecksum;
				if (!Checksum.Load(entity, out localChecksum))
				{
					// If the checksum is not cached on the KMW, try to do that. Note that we cannot generate an outdated cecksum.
					Checksum.Save(entity);

					// And now try to load the generated (supposedly fresh) checksum.
					Checksum.Load(entity, out localChecksum);

					// If we didn't manage to generate the checksum, don't bother trying to save it.
					if (localChecksum == null)
					{
					return;
					}
				}

                SaveSourceChecksum(entity, localChecksum);
		}
        static void SaveSourceChecksum(Entity obj, byte[] checksum)
        {
            //This will invalidate value cached in disk
            Checksum.SaveSource(obj, checksum);
        }
        /// <summary>
        /// Reports progress, deletes the version model's entity output under 552, then calls
        /// BulkInsertBasedOn with 551 and 552 for the same model.
        /// </summary>
        static void SaveKBVersionChecksums(KnowledgeBase kb, KBVersion ver)
		{
			CommonServices.Output.AddText(Messages.FormatUpdating(ver.Name));
			kb.DeleteModelEntityOutput(ver.Model, 552);
			Managers.ModelEntityOutputManager.BulkInsertBasedOn(kb.Location, ver.Model.Id, 551, 552, true);
			CommonServices.Output.AddLine(Messages.Done);
		}
	}
}
