/*
 * Applies chosen commits from one knowledge-base version to the current model as an MSBuild task.
 * Execute resolves the source version from FromVersionName and queries its commit revisions by
 * RevisionIds. If FromFile is empty, it fills it with a changes file from the team client, then
 * builds a changes task from those revisions. With ForceImport the task writes an import file,
 * which is then loaded into the model; otherwise the task merges its items directly. Preview stops
 * before anything changes the model. The nested observer only reports merge events to the build
 * output.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Events.Merge;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.TeamDev;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.MsBuild.Common;
using NormeTra.MsBuild.Tasks.Resources;
using Microsoft.Build.Framework;

namespace NormeTra.MsBuild.Tasks
{
    public class BringChanges : NormeTraTask
    {
        public string FromVersionName { get; set; }

        /// <summary>
        /// Each id becomes a "#id" term in the revision query built by GetQueryString.
        /// </summary>
        [Required]
        public int[] RevisionIds { get; set; }

        public bool Revert { get; set; }

        /// <summary>
        /// When true, changes are still computed and OutputFile is set, but the final merge or
        /// ImportFile call is skipped.
        /// </summary>
        public bool Preview { get; set; }

        /// <summary>
        /// Overwritten by Execute with the client's changes file when left empty, so after a run it
        /// always names the file that was used.
        /// </summary>
        public string FromFile { get; set; }

        public bool ForceImport { get; set; }

        /// <summary>
        /// In import mode this is passed through Import, which may replace it; in merge mode it is
        /// simply set to FromFile.
        /// </summary>
        [Output]
        public string OutputFile { get; set; }

        public override bool Execute()
        {
            // Starts true, so when KB is null nothing runs and the task reports success.
            bool success = true;
            if (this.KB != null)
            {
                try
                {
                    InitializeTask();
                    // The output path is checked only when it will be written by an import; this
                    // return still passes through the finally block.
                    if (ForceImport && !String.IsNullOrEmpty(OutputFile)
                        && !ValidateDirectoryPath())
                    {
                        return success = false;
                    }

                    CommonServices.Output.StartSection(Messages.BringChanges);
                    IKBVersion fromVersion = GetFromKBVersion(NewData, FromVersionName);
                    List<IKBVersionRevision> revisions = GetKBVersionRevisions(NewData, fromVersion);
                    if (String.IsNullOrEmpty(this.FromFile))
                    {
                        this.FromFile = BLServices.TeamDevClient.GetRevisionChangesFile(NewData, fromVersion, revisions);
                    }
                    var task = BLServices.TeamDevClient.GetRevisionChanges(NewData, fromVersion, revisions, Revert, this.FromFile);
                    if (ForceImport)
                    {
                        var outputFile = OutputFile;
                        // A local copy is used because a property cannot be passed by ref; Import
                        // may return a different path, which is written back to OutputFile.
                        success = task.Import(this.FromFile, task.Items, ref outputFile, new MSBuildBringChangesObserver());
                        this.OutputFile = outputFile;
                        // In import mode Preview still runs Import and writes the file; only
                        // loading it into the model is skipped, and that load's result replaces
                        // Import's result.
                        if (!Preview)
                        {
                            CommonServices.Output.AddLine("Importing deleted objects and after.xml from " + outputFile);
                            var options = new ImportOptions { AutomaticBackup = false };
                            success = BLServices.KnowledgeManager.ImportFile(outputFile, NewData.Model, options);
                        }
                    }
                    else
                    {
                        this.OutputFile = this.FromFile;
                        if (!Preview)
                        {
                            success = task.Merge(task.Items, new MSBuildBringChangesObserver());
                        }
                    }
                }
                catch (Exception ex)
                {
                    success = false;
                    ShowException(ex);
                }
                finally
                {
                    // Runs on every exit from the try, including the early return for a bad path,
                    // and closes the section with the final success value.
                    CommonServices.Output.EndSection(Messages.BringChanges, success);
                    OutputUnsubscribe();
                }
            }
            return success;
        }

        /// <summary>
        /// GetFullPath is called only to see whether the string parses as a path; whether the
        /// directory exists is not checked. Any exception message is included in the reported
        /// error.
        /// </summary>
        private bool ValidateDirectoryPath()
        {
            bool isValidDir = false;
            string error = String.Empty;
            try
            {
                System.IO.Path.GetFullPath(this.OutputFile);
                isValidDir = true;
            }
            catch (Exception e)
            {
                error = e.Message;
            }

            if (!isValidDir)
            {
                CommonServices.Output.AddErrorLine(
                    string.Format(@"Invalid output path '{0}': {1}",
                                    this.OutputFile, error));
            }

            return isValidDir;
        }

        List<IKBVersionRevision> GetKBVersionRevisions(TeamDevelopmentData data, IKBVersion version)
        {
            string query = GetQueryString();
            // The version's id and name plus the query text select the revisions; the remaining
            // literal arguments are passed unchanged.
            return BLServices.TeamDevClient.GetRevisions(data, version.Id, version.Name, query, 1, "7B5223EF-DA3C-4DA3-8D04-9B5C77114DC1");
        }

        /// <summary>
        /// For RevisionIds {12, 40} this yields "operation:Commit #12 #40". The invariant culture
        /// keeps the numbers free of locale formatting, and an empty array yields just
        /// "operation:Commit".
        /// </summary>
        string GetQueryString()
        {
            StringBuilder query = new StringBuilder();
            query.Append("operation:Commit");
            foreach (int revisionId in this.RevisionIds)
            {
                query.AppendFormat(CultureInfo.InvariantCulture, " #{0}", revisionId);
            }
            return query.ToString();
        }

        /// <summary>
        /// Only writes progress lines to the build output and never alters how a merge proceeds;
        /// entity-import completion is ignored.
        /// </summary>
        class MSBuildBringChangesObserver : IBringChangesObserver
        {
            public MSBuildBringChangesObserver()
            {
            }

            public void OnEntityImportFinish(object sender, EntityStatusArgs args)
            {
            }

            public void OnPartConflictFound(object sender, PartConflictFoundEventArgs args)
            {
                CommonServices.Output.AddLine(Messages.ConflictFound);
            }

            public void OnSourceConflictFound(object sender, SourceConflictFoundEventArgs args)
            {
                CommonServices.Output.AddLine(Messages.ConflictFound);
            }

            public void OnPropertyConflictFound(object sender, PropertyConflictFoundEventArgs args)
            {
                CommonServices.Output.AddLine(Messages.ConflictFound);
            }

            public void OnKBObjectMergeStarted(object sender, KBObjectMergeStartedEventArgs args)
            {
                CommonServices.Output.AddLine(Messages.FormatMergeStarted(args.Base.GetFullName()));
            }

            public void OnKBObjectMergeFinished(object sender, KBObjectMergeFinishedEventArgs args)
            {
                // A null Result is what distinguishes a failed object merge from a finished one.
                if (args.Result != null)
                {
                    CommonServices.Output.AddLine(Messages.MergeFinished);
                }
                else
                {
                    CommonServices.Output.AddLine(Messages.MergeFinishedWithError);
                }
            }

            public void OnAvoidedMerge(object sender, KBObjectOnAvoidedMergeEventArgs args)
            {
                CommonServices.Output.AddLine(Messages.FormatTrivialMergeFinished(args.Result.GetFullName()));
            }
            /// <summary>
            /// Canceled just reports Conflicted, which this class never sets, so it stays false
            /// unless whoever holds the observer sets it.
            /// </summary>
            public bool Canceled
            {
                get { return this.Conflicted; }
            }
            public bool Conflicted { get; set; }
        }
    }
}
