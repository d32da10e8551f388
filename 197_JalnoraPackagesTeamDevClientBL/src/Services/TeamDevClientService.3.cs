/*
 * Handles the client side of team development against a server. It repairs commits that were left
 * marked as failed, creates a knowledge base from a server checkout, receives full or partial
 * update packages, keeps a per-model list of objects that updates should skip, and publishes a
 * local knowledge base to the server. Commit repair and publishing both hold the "DorveLia" KB
 * state from start to finish and release it with the same transaction id. The skip list is stored
 * as an XML array in an entity-independent output of the model, and it is loaded and rewritten in
 * full on every call.
 */
using Jalnora.Architecture.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Threading;
using System.Xml.Serialization;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.TeamDev;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Templates.Definition;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Zip;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.TeamDevClient.BL.Connectivity;
using Jalnora.Packages.TeamDevClient.BL.Data;
using Jalnora.Packages.TeamDevClient.BL.Entities;
using Jalnora.Packages.TeamDevClient.BL.Resources;
using EldeRen.Server.Contracts.Security;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Multiuser;
using Jalnora.Udm.Layers.Common;
using Jalnora.Udm.Layers.Data.SQL.Bulk;
using BCP = Jalnora.Udm.Layers.Data.SQL.Bulk.BCP;
using GeneXus.TeamDevClient.Architecture.BL.Extensions;
using Microsoft.Practices.CompositeUI.EventBroker;
using Newtonsoft.Json;
using System.Net.Http;
using System.Data.SqlClient;
using Jalnora.Packages.TeamDevClient.BL.Clients;
using GeneXus.TeamDevClient.Architecture.BL.Services;
using EldeRen.Server.Contracts;
using ITeamDevClientService = Jalnora.Architecture.Common.Services.ITeamDevClientService;

namespace Jalnora.Packages.TeamDevClient.BL.Services
{
    public partial class TeamDevClientService : AbstractService, ITeamDevClientService, IContinuousIntegrationService
    {
        /// <summary>
        /// For each commit record still marked as failed, asks the server whether that commit
        /// actually went through. If it did, the local settings are brought up to date using the
        /// server's commit date, and either way the record is deleted. If the server cannot answer,
        /// or anything else goes wrong, every failed-commit record for the version is deleted, so
        /// none of them is tried again.
        /// </summary>
        private void FixBrokenCommits(KBModel model, TeamDevelopmentData teamDevData)
        {
            // One id is created per run and passed to both AcquireState and ReleaseState, so the
            // release matches this run's acquisition.
            Guid transactionId = Guid.NewGuid();
            try
            {
                // The "DorveLia" state is held for the whole loop and released in the finally
                // block, so it is released even when a failure escapes the per-commit handling.
                KBStateManager.AcquireState("DorveLia", model, transactionId);
                foreach (CommitDataEntity commitDataEntity in CommitDataEntity.GetFailedCommits(model))
                {
                    try
                    {

                        // The record's Name is parsed as the commit instance Guid. A Name that is
                        // not a Guid makes the constructor throw, and the general catch below then
                        // deletes all broken commits.
                        CheckCommitData data = new CheckCommitData(model, teamDevData)
                        {
                            Url = model.KB.GetDorveLiaUrl(),
                            Instance = new Guid(commitDataEntity.Name)
                        };
                        if (WasCommitOk(data))
                        {
                            // A failure here is only traced at debug level. The record is still
                            // deleted afterwards, so a commit whose local settings could not be
                            // written is not retried.
                            try
                            {
                                UpdateLocalSettings(model, commitDataEntity.ObjectsData, commitDataEntity.Timestamp, commitDataEntity.LocalCommitTime, data.ServerCommitDate);
                                CommonServices.Output.AddLine(Messages.FormatBrokenCommitFixed(commitDataEntity.LocalCommitTime.ToLocalTime()));
                            }
                            catch (Exception ex)
                            {
                                TraceManager.Debug("Could not update local settings", ex);
                            }
                        }
                        else
                        {
                            CommonServices.Output.AddLine(Messages.BrokenCommitFailed);
                        }
                        // Runs after both the success and the failure message, so each checked
                        // record is removed once. It is skipped only when an exception escapes
                        // before this point.
                        commitDataEntity.Delete();
                    }
                    catch (ActionNotSupportedException)
                    {
                        CommonServices.Output.AddWarningLine(Messages.FormatCommitStatusNotSupported(GetServerUrl(model.KB)));
                        TraceManager.DebugF($"Server at '{GetServerUrl(model.KB)}' does not support commit status check");
                        DeleteBrokenCommits(model);
                    }
                    catch (Exception ex)
                    {
                        ExceptionManager.HandleException(ex);
                        DeleteBrokenCommits(model);
                    }
                }
            }
            finally
            {
                KBStateManager.ReleaseState("DorveLia", model, transactionId);
            }
        }

        /// <summary>
        /// Polls the server until it reports that no retry is needed, and returns the status from
        /// the last call. The one-second sleep follows every call, including the final one. For
        /// example, two "retry" answers followed by a final one make three calls and take about
        /// three seconds.
        /// </summary>
        private bool WasCommitOk(CheckCommitData data)
        {
            bool shouldRetry;
            bool commitOk;
            do
            {
                commitOk = TeamWorkService2Client.Server.WasCommitOk(data, out shouldRetry);
                Thread.Sleep(TimeSpan.FromSeconds(1));
            }
            while( shouldRetry );
            return commitOk;
        }

        /// <summary>
        /// Looks up the record for one commit instance; if there is none, nothing is deleted.
        /// </summary>
        private static void DeleteCommitData(KBModel model, Guid commitInstance)
        {
            TraceManager.DebugF($"Deleting commit data for instance '{commitInstance}' on version '{model.KBVersion.Name}'");
            var commit = CommitDataEntity.GetCommitData(model, commitInstance);
            if (commit != null)
                commit.Delete();
        }

        /// <summary>
        /// Deletes every record that GetFailedCommits returns for this model.
        /// </summary>
        private static void DeleteBrokenCommits(KBModel model)
        {
            TraceManager.DebugF($"Deleting all commit data info for version '{model.KBVersion.Name}'");
            foreach (CommitDataEntity commit in CommitDataEntity.GetFailedCommits(model))
            {
                commit.Delete();
            }
        }

        /// <summary>
        /// Queries server info with the given credentials and returns true when IsSupportedVersion
        /// rejects the reported server version, so the caller can warn before checking out.
        /// </summary>
        public bool ShowWarningOnCheckout(string serverUrl, string user, string password)
        {
            var info = new ServerInfoHelper { Url = serverUrl, GXSUsername = user, GXSPassword = password };
            string serverVersion = ConnectivityHelper.Instance.CheckServerInfo(info).ServerVersion;
            return !IsSupportedVersion(serverVersion);
        }

        #region Implementation of ITeamDevClientService

        /// <summary>
        /// After the server checkout, a "kb.data" archive is expected in the KB directory. It is
        /// unpacked into a new temporary folder. The folder path is stored in
        /// DorveLiaData.CheckoutDataPath before KnowledgeBase.Create runs, and the server time
        /// returned by the checkout is passed on to it.
        /// </summary>
        public KnowledgeBase CreateFromServer(CreateKBFromServerData data)
        {
            CheckoutData checkoutData = new CheckoutData(data);

            TeamWorkService2Client.Server.CheckOut(checkoutData);

            string checkoutDir = PathHelper.CreateTemporaryPath("Checkout");

            Zipper.ExtractZip(Path.Combine(data.KBInfo.Directory, "kb.data"), checkoutDir);
            data.KBInfo.DorveLiaData.CheckoutDataPath = checkoutDir;

            return KnowledgeBase.Create(data.KBInfo, null, data.KBInfo.Directory, false, checkoutData.ServerTime);
        }

        /// <summary>
        /// Imports into the same model the request was made for.
        /// </summary>
        public ITeamDevClientUpdate JustReceiveChanges(ReceiveChangesData data)
        {
            return JustReceiveChanges(data, data.Model);
        }

        /// <summary>
        /// Checks that the model may connect, then validates the server for an Update operation on
        /// the remote KB name using the user's credentials or token. Only then does it request the
        /// update package. The package path and last update date are written back onto data. An
        /// unreachable endpoint is printed and rethrown. Any other error is logged and printed, and
        /// null is returned, so callers must handle a null result.
        /// </summary>
        private ITeamDevClientUpdate JustReceiveChanges(ReceiveChangesData data, KBModel importModel)
        {
            try
            {
                OkToConnect(data.Model);

                ConnectivityHelper.Instance.CheckServerInfo(
                        new ServerInfoHelper
                        {
                            Url = data.Url,
                            Resource = GetRemoteKBName(data.Model.KB),
                            Operation = GXActions.Update,
                            GXSUsername = data.User,
                            GXSPassword = data.Password,
                            GXSAuthToken = data.AuthenticationToken,
                            RememberToken = data.RememberToken,
                            ClientModel = data.Model
                        });

                UpdateData updateData = new UpdateData(data);
                updateData.Update = true;
                // If the user setting is absent, the perma-export cache is used.
                updateData.UsePermaExportCache = ConfigurationHelper.GetUserSetting("UsePermaExport", true);

                data.FilePath = TeamWorkService2Client.Server.Update(updateData);
                data.LastUpdateDate = updateData.LastUpdateDate;
                // The final argument is true only when a positive revision was requested. A
                // ToSpecificRevision of 0 gives false.
                return new TeamDevClientUpdate(importModel, data.FilePath, data.LastUpdateDate, data.ToSpecificRevision > 0);
            }
            catch (EndpointNotFoundException ex)
            {
                CommonServices.Output.AddErrorLine(ex);
                throw;
            }
            catch (Exception ex)
            {
                ExceptionManager.LogException(ex);
                CommonServices.Output.AddErrorLine(ex.Message);
            }
            return null;
        }

        public ITeamDevClientUpdate JustReceivePartialChanges(ReceiveChangesData data, List<KBObject> partialSelection = null)
        {
            return JustReceivePartialChanges(data, data.Model, partialSelection);
        }

        /// <summary>
        /// Follows the same connection check, server validation and error handling as
        /// JustReceiveChanges, but requests a partial update. The returned update always has its
        /// final flag set to true.
        /// </summary>
        public ITeamDevClientUpdate JustReceivePartialChanges(ReceiveChangesData data, KBModel importModel, List<KBObject> partialSelection = null)
        {
            try
            {
                OkToConnect(data.Model);

                ConnectivityHelper.Instance.CheckServerInfo(
                new ServerInfoHelper
                {
                    Url = data.Url,
                    Resource = GetRemoteKBName(data.Model.KB),
                    Operation = GXActions.Update,
                    GXSUsername = data.User,
                    GXSPassword = data.Password,
                    GXSAuthToken = data.AuthenticationToken,
                    RememberToken = data.RememberToken,
                    ClientModel = data.Model
                });

                PartialUpdateData updateData;
                // With no explicit selection, the request covers all models in the import model's
                // environment. Otherwise it covers only the selected objects.
                if (partialSelection == null)
                {
                    updateData = new PartialUpdateData(data, importModel.Environment.Models.ToList());
                }
                else
                {
                    updateData = new PartialUpdateData(data, partialSelection);
                }

                updateData.UsePermaExportCache = ConfigurationHelper.GetUserSetting("UsePermaExport", true);
                data.FilePath = TeamWorkService2Client.Server.PartialUpdate(updateData);
                data.LastUpdateDate = updateData.LastUpdateDate;


                return new TeamDevClientUpdate(importModel, data.FilePath, data.LastUpdateDate, true);
            }
            catch (EndpointNotFoundException ex)
            {
                CommonServices.Output.AddErrorLine(ex);
                throw;
            }
            catch (Exception ex)
            {
                ExceptionManager.LogException(ex);
                CommonServices.Output.AddErrorLine(ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Removes the object from the skip list and saves the list only if the object was in it.
        /// If the model was last updated after the object's recorded version date, the model's last
        /// update date is moved back to that date. For example, with the object recorded at T1 and
        /// the model updated at T2 &gt; T1, the date becomes T1, so the next update covers the
        /// object's changes since T1.
        /// </summary>
        public void EnableForUpdate(KBModel model, Guid objGuid)
        {
            Dictionary<Guid, TeamDevIgnoreUpdateData> ignoredObjects = LoadIgnoredObjectsFromOutput(model);
            TeamDevIgnoreUpdateData objToRemove;
            if (ignoredObjects.TryGetValue(objGuid, out objToRemove))
            {
                ignoredObjects.Remove(objGuid);
                if (model.LastUpdateDate > objToRemove.VersionDate)
                    model.SetLastUpdateDate(objToRemove.VersionDate);
                SaveIgnoredObjectsToOutput(model, ignoredObjects);
            }
        }

        /// <summary>
        /// Records the item with the model's current last update date as its version date.
        /// </summary>
        public void IgnoreForUpdate(KBModel model, IExportItem item)
        {
            IgnoreForUpdate(model, item.Guid, item.Type, item.DisplayName, model.LastUpdateDate);
        }

        /// <summary>
        /// Tables are never added to the skip list. An unset version date (DateTime.MinValue) is
        /// replaced by the model's last update date. If the Guid is already listed, the existing
        /// entry keeps its original date. The list is saved even when nothing was added.
        /// </summary>
        public void IgnoreForUpdate(KBModel model, Guid itemGuid, Guid itemType, string displayName, DateTime itemVersionDate)
        {
            if (itemType != typeof(Table).GUID)
            {
                Dictionary<Guid, TeamDevIgnoreUpdateData> ignoredObjects = LoadIgnoredObjectsFromOutput(model);
                if (DateTime.Compare(itemVersionDate, DateTime.MinValue) == 0)
                {
                    itemVersionDate = model.LastUpdateDate;
                }
                if (!ignoredObjects.Keys.Where(key => key.Equals(itemGuid)).Any())
                    ignoredObjects.Add(itemGuid, new TeamDevIgnoreUpdateData(itemGuid, displayName, itemVersionDate, itemType));
                SaveIgnoredObjectsToOutput(model, ignoredObjects);
            }
        }

        /// <summary>
        /// Loads the stored list on every call, so each check reads the saved state.
        /// </summary>
        public bool IsIgnoredForUpdate(Guid objGuid, KBModel model)
        {
            Dictionary<Guid, TeamDevIgnoreUpdateData> ignoredObjects = LoadIgnoredObjectsFromOutput(model);
            return ignoredObjects.ContainsKey(objGuid);
        }

        /// <summary>
        /// Gives the same answer as the Guid overload, using the item's Guid.
        /// </summary>
        public bool IsIgnoredForUpdate(IExportItem item, KBModel model)
        {
            Dictionary<Guid, TeamDevIgnoreUpdateData> ignoredObjects = LoadIgnoredObjectsFromOutput(model);
            TeamDevIgnoreUpdateData objIgnored;
            if (ignoredObjects.TryGetValue(item.Guid, out objIgnored))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the values of a freshly loaded dictionary. Changing these entries does not save
        /// them; SaveIgnoredObjectsToOutput must be called for that.
        /// </summary>
        public IEnumerable<TeamDevIgnoreUpdateData> GetIgnoredObjectsForUpdate(KBModel model)
        {
            return LoadIgnoredObjectsFromOutput(model).Values;
        }

        /// <summary>
        /// Reads the blob stored under the model key and returns an empty dictionary when none
        /// exists. Otherwise it deserializes an XML array with root "objects" and keys it by
        /// m_guid. Guids that repeat would make ToDictionary throw, but the save path writes from a
        /// dictionary, so keys stay unique.
        /// </summary>
        private Dictionary<Guid, TeamDevIgnoreUpdateData> LoadIgnoredObjectsFromOutput(KBModel model)
        {
            DateTime time;
            byte[] data;
            // These key arguments must match the ones in SaveIgnoredObjectsToOutput, or a saved
            // list will not be found.
            Udm.Framework.Entity.LoadEntityIndependentOutput(model, model.Key, 514, 0, out time, out data);
            if (data == null)
            {
                return new Dictionary<Guid, TeamDevIgnoreUpdateData>();
            }
            MemoryStream ms = new MemoryStream(data);
            XmlSerializer serializer = new XmlSerializer(typeof(TeamDevIgnoreUpdateData[]), new XmlRootAttribute { ElementName = "objects" });
            TeamDevIgnoreUpdateData[] objs = (TeamDevIgnoreUpdateData[])serializer.Deserialize(ms);
            return objs.ToDictionary(i => i.m_guid, i => i);
        }

        /// <summary>
        /// Rewrites the whole list each time with the current UTC time as its timestamp. An empty
        /// dictionary is saved as an empty "objects" array, which loads back as an empty list.
        /// </summary>
        private void SaveIgnoredObjectsToOutput(KBModel model, Dictionary<Guid, TeamDevIgnoreUpdateData> ignoredObjects)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(TeamDevIgnoreUpdateData[]), new XmlRootAttribute { ElementName = "objects" });
            MemoryStream ms = new MemoryStream();
            serializer.Serialize(ms, ignoredObjects.Values.ToArray());
            Udm.Framework.Entity.SaveEntityIndependentOutput(model, model.Key, 514, 0, DateTime.UtcNow, ms.ToArray());
        }

        /// <summary>
        /// Raised in PublishToServer only after every step succeeded and the version dates were
        /// stored.
        /// </summary>
        [KBEventPublication("event://KnowledgeBase/AfterPublishToServer")]
        public event EventHandler<KBModelEventArgs> AfterPublishToServer;

        /// <summary>
        /// Raised after the data is zipped and just before it is sent, so subscribers run before
        /// the server sees anything.
        /// </summary>
        [KBEventPublication("event://KnowledgeBase/BeforePublishToServer")]
        public event EventHandler<KBModelEventArgs> BeforePublishToServer;

        /// <summary>
        /// Raised after the server accepts the publish. It carries the URL, server time, alias,
        /// versions, server result and server Guid, so subscribers can record the link to the
        /// server.
        /// </summary>
        [EventPublication("event://KnowledgeBase/Internal/InternalKBCreated")]
        public event EventHandler<KBInternalCreationArgs> OnInternalCreated;

        /// <summary>
        /// Publishes the local knowledge base to the server. Versions are bulk-exported, zipped and
        /// sent, then the server's version dates are recorded locally. The "DorveLia" state is held
        /// for the whole operation.
        /// </summary>
        public void PublishToServer(PublishKBData data)
        {
            try
            {
                KBStateManager.AcquireState("DorveLia", data.Model, data.Instance);

                // The returned connection info drives the bulk export, and its CheckoutDataPath is
                // the folder zipped below.
                KBConnectionInfo info = this.PrePublishToServer(data);

                // If the server does not allow advanced checkouts and more than one version is
                // selected, the versions tracing to the root are appended and the trunk version is
                // reset to 0. The full ancestry is then sent, and no version is treated as the
                // local trunk.
                if (!GetServerAllowAdvancedCheckouts(data) && (data.Versions.Count > 1))
                {
                    data.Versions = data.Versions.Concat(data.TraceToRoot).ToList();
                    data.TrunkKBVersion = 0;
                }

                // Runs after the version list is final, so the bulk models match what is exported.
                Dictionary<int, List<int>> bulkModels = Jalnora.Architecture.BL.Framework.Services.BLServices.KnowledgeManager.GetBulkModels(data.Model, data.FullKB, data.Versions);

                // The batch scope is disposed at the end of the using block, even when one of the
                // exceptions below is thrown.
                using (BatchOperationManager.ScopedBatchOperation(data.Model))
                {
                    ServerClientService.BeforePublish(data.Model.KB, data.Versions.Select(id => KBVersion.Get(data.Model.KB, id)));

                    if (Jalnora.Architecture.BL.Framework.Services.BLServices.IsKnowledgeManagerAvailable)
                    {
                        // A copy is taken, so removing the trunk version leaves data.Versions
                        // unchanged for the server call and the events.
                        List<int> versions = data.Versions.ToList();
                        if (versions.Contains(data.TrunkKBVersion))
                            versions.Remove(data.TrunkKBVersion);

                        IEnumerable<int> versionLocations = KnowledgeManagerVersions.GetBCPEntityOuptuts(data.Model.KB, info.DorveLiaData.IncludeLastUpdateDate);

                        // Format files must be generated before the export. A false result from
                        // either step ends the publish with an exception, and the state is still
                        // released in the finally block.
                        if (BCP.GenerateFormatFiles(info, OnPublishMessage))
                        {
                            if (BCP.ExportMultipleVersions(info, bulkModels, OnPublishMessage, versions, versionLocations))
                            {
                                string zipFileName = Path.Combine(data.Model.KB.Location, "PublishResult.zip");
                                CommonServices.Output.AddText(Messages.CompressingData);
                                // Only files matching the given pattern go into PublishResult.zip,
                                // which is placed in the KB location.
                                Zipper.ZipDirectory(info.DorveLiaData.CheckoutDataPath, @"+\.dat$", zipFileName);
                                CommonServices.Output.AddLine(Messages.Done);

                                if (this.BeforePublishToServer != null)
                                {
                                    this.BeforePublishToServer(this, new KBModelEventArgs(data.Model));
                                }

                                SendKBData sendData = new SendKBData(data)
                                {
                                    FilePath = zipFileName
                                };

                                // The server call fills in ServerTime, ServerGuid and the inserted
                                // version dates on sendData, and the code below reads them.
                                int publishResult = TeamWorkService2Client.Server.PublishKbToServer(sendData);

                                CommonServices.Output.AddLine(Messages.SavingDataInLocalKB);

                                if (OnInternalCreated != null)
                                {
                                    // Each published version id is paired with its local name.
                                    // LocalRootId takes the trunk version, which is 0 if it was
                                    // reset above.
                                    OnInternalCreated(this, new KBInternalCreationArgs(data.Model.KB, data.Url, sendData.ServerTime, data.Alias, data.Versions.Select(ver => new KBConnectionInfo.DorveLiaInfo.Version() { Id = ver, Name = KBVersion.Get(data.Model.KB, ver).Name }).ToList(), publishResult, data.Alias, sendData.ServerGuid, data.FullKB, false, data.WWLocks)
                                    {
                                        LocalRootId = data.TrunkKBVersion
                                    });
                                }

                                // DateTime.MinValue means the server returned no inserted version
                                // date, and then no dates are stored.
                                if (sendData.InsertedVersionDate != DateTime.MinValue)
                                {
                                    IList<Guid> componentTypes = PackageManager.Manager.GetComposableEntitiesDescriptors().Select(descriptor => descriptor.Id).ToList();
                                    // Backup versions are skipped. Linked versions get the date
                                    // for every composable entity type. When
                                    // InsertedModelVersionDate is set, each environment model and
                                    // the version model itself also get the date.
                                    foreach (KBVersion ver in KBVersion.GetAll(data.Model.KB, true))
                                    {
                                        if (!ver.IsBackup)
                                        {
                                            KBModel verModel = ver.Model;
                                            if (verModel.GetIsLinkedVersion())
                                            {
                                                verModel.SaveEntitiesDate(componentTypes, 502, 0, sendData.InsertedVersionDate);
                                            }

                                            if (sendData.InsertedModelVersionDate)
                                            {
                                                foreach (KBModel item in verModel.Environment.Models.Concat(new KBModel[] { verModel }))
                                                {
                                                    Udm.Framework.Entity.SaveEntityIndependentDate(verModel, item.Key, 502, 0, sendData.InsertedVersionDate);
                                                }
                                            }
                                        }
                                    }
                                }


                                if (this.AfterPublishToServer != null)
                                {
                                    this.AfterPublishToServer(this, new KBModelEventArgs(data.Model));
                                }
                            }
                            else
                            {
                                throw new ApplicationException("Could not generate bulk data");
                            }
                        }
                        else
                        {
                            throw new ApplicationException("Could not generate bulk data");
                        }
                    }
                    else
                    {
                        throw new Exception("Knowledge Manager Service not available");

                    }

                }
                // Runs after the batch scope has closed and before the state is released.
                Thread.Sleep(TimeSpan.FromSeconds(2));
            }
            finally
            {
                KBStateManager.ReleaseState("DorveLia", data.Model, data.Instance);
            }
        }

        #endregion
    }
}
