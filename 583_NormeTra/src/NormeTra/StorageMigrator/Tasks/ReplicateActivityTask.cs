/*
 * Replays a KB's recorded history into the statistics store through StatisticsManager. It
 * processes every visible, non-external version, or only the one named. For each, it registers the
 * trunk's first SendKB revision as a publish, then each commit revision, then each stored update
 * and checkout OperationEvent. Every registration switches the working directory to
 * PathHelper.VDirPath and back to KBPath. A failing item is counted or logged and the run goes on.
 * When m_Exit is set, LogException stores the exception instead, the next ValidateContinue
 * rethrows it, and ExecuteOperation returns false.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Guids;
using Jalnora.Common.Tracing;
using GeneXus.Server.Common.Services.Data;
using NormeTra.Common;
using NormeTra.StorageMigrator.Helpers;
using NormeTra.StorageMigrator.Util;
using System;
using System.IO;
using System.Linq;
using UtilityHelper.Common;
using Jalnora.Udm.Framework;

namespace NormeTra.StorageMigrator.Tasks
{
    public class ReplicateActivityTask : ValsaviaKBTask
    {
        /// <summary>
        /// Set to the user of the first SendKB revision when a trunk publish is attempted; stays
        /// empty otherwise.
        /// </summary>
        public string KBPublisher { get; set; } = string.Empty;
        /// <summary>
        /// Working directory captured at the start of each processed version and restored after
        /// every StatisticsManager call.
        /// </summary>
        private string KBPath { get; set; } = string.Empty;

        /// <summary>
        /// Names passed to LogException to tell which step failed.
        /// </summary>
        private enum Operation
        {
            COMMIT, UPDATE, CHECKOUT, ADDTOCATALOG, LOCK
        }
        /// <summary>
        /// Empty means every version that passes the other filters is processed.
        /// </summary>
        private string VersionName { get; } = string.Empty;

        public ReplicateActivityTask(OutputWriter writer, string KbAlias) : base(writer, KbAlias)
        {
        }

        public ReplicateActivityTask(OutputWriter writer, string KbAlias, string versionName) : this(writer, KbAlias)
        {
            VersionName = versionName;
        }

        /// <summary>
        /// Returns true for versions to skip. With VersionName Dev, a visible local version named
        /// Trunk is skipped; with VersionName empty, it is processed.
        /// </summary>
        private bool FilterVersion(KBVersion ver)
        {
            return !ver.Visible || //Do not process versions that are not visible
                    ver.Model.Type == Jalnora.Udm.Framework.ModelType.External || //Do not process external models versions.
                    (!string.IsNullOrEmpty(VersionName) && VersionName != ver.Name); //Do not process versions that do not have the specified name
        }

        public override bool ExecuteOperation()
        {
            string section = "Replicating Activity for KB '" + KBAlias + "'";
            try
            {
                Writer.StartSection(section);
                StartBLIfNeeded();
                // SetKB fills m_KB, which KBVersion.GetAll reads next. It throws when the alias is
                // not in the catalog, which ends the task with false.
                SetKB();
                foreach (var version in KBVersion.GetAll(m_KB, true))
                {
                    if (FilterVersion(version))
                        continue;
                    KBPath = Directory.GetCurrentDirectory();
                    // A publish is registered for the trunk only, and before its commits, updates
                    // and checkouts.
                    if (version.IsTrunk)
                        GeneratePublish(version);
                    ProcessCommits(version);
                    ProcessUpdates(version);
                    ProcessCheckouts(version);
                }

                Writer.EndSection(section, true);
                return true;
            }
            catch (Exception ex)
            {
                Writer.AddLine("Error replicating activity: " + ex.Message + " " + ex.StackTrace);
                Writer.EndSection(section, false);
                return false;
            }
        }

        private void GeneratePublish(KBVersion version)
        {
            Writer.AddLine("Generating publish activity...");
            KBModel Model = version.Model;
            bool res = false;
            // The first revision whose operation is SendKB stands for the publish. When there is
            // none, res stays false and the error message below is printed.
            var firstRevision = KBVersionRevision.GetAll(Model).FirstOrDefault(rev => rev.Operation == ServerOperations.SendKB);
            if (firstRevision != null)
            {
                ValidateContinue();
                try
                {
                    Guid guid = Guid.Empty;
                    // A revision name that is a GUID is passed as the model GUID; an empty or
                    // non-GUID name gives Guid.Empty.
                    Guid guid_model = (!string.IsNullOrEmpty(firstRevision.Name) && (Jalnora.Common.Helpers.Guids.GuidHelper.TryParse(firstRevision.Name, out guid))) ? guid : Guid.Empty;
                    // StatisticsManager is called with VDirPath as the working directory, and
                    // KBPath is restored right after.
                    Directory.SetCurrentDirectory(PathHelper.VDirPath);
                    KBPublisher = firstRevision.RevisionUser.Name;
                    ConsoleKBProcedureResult r = StatisticsManager.RegisterPublish(KBAlias, Model, firstRevision.RevisionUser.Name, guid_model, firstRevision.CommitDate);
                    res = r.IsOK;
                    Directory.SetCurrentDirectory(KBPath);
                    if (!res)
                        TraceManager.Error($"Error Creating publish revision in activity: {r.ErrorCode}: {r.ErrorMessage}");
                }
                catch (Exception ex)
                { LogException(Operation.COMMIT.ToString(), ex); }
            }
            // res is true only when a SendKB revision was found and its registration returned
            // IsOK.
            if (res)
                Writer.AddLine($"Publish activity succesfully registered.");
            else
                Writer.AddLine("There was an error while creating the publish activity. Check the application log for further details.");
        }

        private void ProcessCommits(KBVersion version)
        {
            Writer.AddLine("Processing commits for version '" + version.Name + "...'");
            KBModel Model = version.Model;
            int commitsMigratedOk = 0;
            int commitsMigratedError = 0;
            // Only revisions whose operation is CommitOperation are replayed; other revision kinds
            // are skipped.
            foreach (KBVersionRevision revision in KBVersionRevision.GetAll(Model))
            {
                if (revision.Operation != ServerOperations.CommitOperation)
                    continue;
                try
                {
                    Guid guid = Guid.Empty;
                    // Same name-to-GUID rule as for the publish revision.
                    Guid guid_model = (!string.IsNullOrEmpty(revision.Name) && (Jalnora.Common.Helpers.Guids.GuidHelper.TryParse(revision.Name, out guid))) ? guid : Guid.Empty;                    
                    TraceManager.DebugF($"COMMIT - KB:{Model.KB.Name}, Model:{((Entity)Model).Id}, Timestamp:{((Entity)revision).Timestamp}");
                    Directory.SetCurrentDirectory(NormeTra.StorageMigrator.Helpers.PathHelper.VDirPath);
                    // The commit text is prefixed with the revision id: id 42 with the comment
                    // Initial load gives <42>-Initial load. The revision timestamp is passed as
                    // the commit date.
                    ConsoleKBProcedureResult r = StatisticsManager.RegisterCommit(KBAlias, Model, revision.RevisionUser.Name, guid_model, $"<{((Entity)revision).Id}>-{revision.Comment}", ((Entity)revision).Timestamp);
                    Directory.SetCurrentDirectory(KBPath);
                    // A result that is not IsOK counts as an error. A thrown exception goes to
                    // LogException instead and is counted in neither total.
                    if (r.IsOK)
                        commitsMigratedOk++;
                    else
                    {
                        commitsMigratedError++;
                        TraceManager.Error($"Error importing commit #{((Entity)revision).Id}. {r.ErrorCode}: {r.ErrorMessage}");
                    }
                }
                catch (Exception ex)
                { LogException(Operation.COMMIT.ToString(), ex); }
            }

            Writer.AddLine($"{commitsMigratedOk} commits were migrated successfully.");
            if (commitsMigratedError > 0)
                Writer.AddLine($"{commitsMigratedError} commits were not migrated due to errors. Check the application log for further details.");
        }

        private void ProcessUpdates(KBVersion version)
        {
            Writer.AddLine("Processing updates for version '" + version.Name + "'");
            KBModel Model = version.Model;
            int updateMigratedOk = 0;
            int updateMigratedError = 0;
            // Update events are this model's OperationEvent entities stored under
            // StatisticsManager.UPDATE. Each one is loaded into an OperationEvent before it is
            // registered.
            foreach (Entity reg in Model.KB.GetEntitiesByModelTypeName(Model, typeof(OperationEvent).GUID, StatisticsManager.UPDATE.ToString()))
            {
                // Rethrows an exception stored by LogException when m_Exit is set, which stops the
                // loop and the task.
                ValidateContinue();
                try
                {
                    OperationEvent operationEvent = Entity.LoadFrom<OperationEvent>(new OperationEvent(Model), reg);
                    TraceManager.DebugF($"UPDATE - KB:{Model.KB.Name}, Model:{((Entity)Model).Id}, Timestamp:{((Entity)operationEvent).Timestamp}");
                    Directory.SetCurrentDirectory(NormeTra.StorageMigrator.Helpers.PathHelper.VDirPath);
                    // Updates carry no GUID and use the event's timestamp; an event with no user
                    // is registered as Anonymous.
                    ConsoleKBProcedureResult r = StatisticsManager.RegisterUpdate(KBAlias, Model, GetUserName(operationEvent), System.Guid.Empty, ((Entity)operationEvent).Timestamp);
                    Directory.SetCurrentDirectory(KBPath);
                    if (r.IsOK)
                        updateMigratedOk++;
                    else
                    {
                        updateMigratedError++;
                        TraceManager.Error($"Error importing update #{reg.Id}. {r.ErrorCode}: {r.ErrorMessage}");
                    }
                }
                catch (Exception ex)
                { LogException(Operation.UPDATE.ToString(), ex); }
            }

            Writer.AddLine($"{updateMigratedOk} updates were migrated successfully.");
            if (updateMigratedError > 0)
                Writer.AddLine($"{updateMigratedError} updates were not migrated due to errors. Check the application log for further details.");
        }

        private void ProcessCheckouts(KBVersion version)
        {
            Writer.AddLine("Processing checkouts for version '" + version.Name + "'");
            KBModel Model = version.Model;
            int checkoutMigratedOk = 0;
            int checkoutMigratedError = 0;
            // Checkouts follow the same steps as updates, selected by StatisticsManager.CHECKOUT
            // instead.
            foreach (Entity reg in Model.KB.GetEntitiesByModelTypeName(Model, typeof(OperationEvent).GUID, StatisticsManager.CHECKOUT.ToString()))
            {
                ValidateContinue();
                try
                {
                    OperationEvent operationEvent = new OperationEvent(Model);
                    Entity.LoadFrom<OperationEvent>(operationEvent, reg);
                    TraceManager.DebugF($"CHECKOUT - KB:{Model.KB.Name}, Model:{((Entity)Model).Id}, Timestamp:{((Entity)operationEvent).Timestamp}");
                    Directory.SetCurrentDirectory(NormeTra.StorageMigrator.Helpers.PathHelper.VDirPath);
                    ConsoleKBProcedureResult r = StatisticsManager.RegisterCheckout(KBAlias, Model, GetUserName(operationEvent), System.Guid.Empty, ((Entity)operationEvent).Timestamp);
                    Directory.SetCurrentDirectory(KBPath);
                    if (r.IsOK)
                        checkoutMigratedOk++;
                    else
                    {
                        checkoutMigratedError++;
                        TraceManager.Error($"Error importing checkout #{reg.Id}. {r.ErrorCode}: {r.ErrorMessage}");
                    }
                }
                catch (Exception ex)
                { LogException(Operation.CHECKOUT.ToString(), ex); }
            }
            Writer.AddLine($"{checkoutMigratedOk} checkouts were migrated successfully.");
            if (checkoutMigratedError > 0)
                Writer.AddLine($"{checkoutMigratedError} checkouts were not migrated due to errors. Check the application log for further details.");
        }

        /// <summary>
        /// Falls back to Anonymous when the event has no OperationUser.
        /// </summary>
        private string GetUserName(OperationEvent oper)
        {
            string userName = "Anonymous";
            if (oper.OperationUser != null)
                userName = oper.OperationUser.Name;
            return userName;
        }

    }
}
