/*
 * Receives pending changes from the team server and applies them to the current model as an
 * MSBuild task. Execute builds the receive request from credentials, an optional target revision
 * and an optional start date. It then asks the client for an update task, reports how many objects
 * it holds and copies its file if UpdateFile is set. Unless Preview is set, it applies either
 * every item or only those picked by IncludeItems/ExcludeItems through FilterHelper.
 * FileSerializer then writes the applied items to OutputFile, or to the build log when OutputFile
 * is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.Common.Exceptions;
using Jalnora.MsBuild.Common;
using NormeTra.MsBuild.Tasks.Resources;
using NormeTra.MsBuild.Tasks.Util;
using Microsoft.Build.Framework;
using Elderen.MsBuild.Tasks.Helper;

namespace NormeTra.MsBuild.Tasks
{
    public class UpdateFromServer : NormeTraTask
    {
        #region Public Properties

        /// <summary>
        /// Must be initialized with the task's export items before SelectedItems is read.
        /// </summary>
        private ExportItemFilterHelper FilterHelper { get; } = new ExportItemFilterHelper();

        public bool UpdateKbProperties { get; set; }

        public bool Preview { get; set; }

        public string OutputFile { get; set; }

        public string UpdateFile { get; set; }

        /// <summary>
        /// Left at its default (DateTime.MinValue), no start date is sent.
        /// </summary>
        public DateTime FromDate { get; set; }      

        public bool WaitForMessages { get; set; }

        /// <summary>
        /// Set to -1 when the server returns no update task.
        /// </summary>
        [Output]
        public int ObjectsToUpdateQuantity { get; set; }

        /// <summary>
        /// Zero or negative means no specific revision is requested.
        /// </summary>
        public int ToRevision { get; set; }

        public ITaskItem[] IncludeItems { get; set; }

        public ITaskItem[] ExcludeItems { get; set; }

        #endregion

        #region Overrides

        public override bool Execute()
        {
            bool success = true;

            if (KB != null)
            {
                try
                {
                    InitializeTask();
                    CommonServices.Output.StartSection(Messages.Update, Messages.Update);
                    
                    var data = new ReceiveChangesData {
                        Model = Model,
                        User = ServerUserName,                        
                        Password = ServerPassword,
                        AuthenticationToken = ServerToken,
                        KBProps = UpdateKbProperties,
                        KeepTryingOnTimeout = true
                    };

                    data.ToSpecificRevision = ToRevision > 0 ? ToRevision : (int?)null;

                    if (FromDate > DateTime.MinValue)
                    {
                        // ToUniversalTime treats a value of unspecified kind as local time before
                        // converting.
                        data.LastUpdateDate = FromDate.ToUniversalTime();
                    }

                    var updateTask = BLServices.TeamDevClient.JustReceiveChanges(data);
                    // A null task means nothing could be received; everything that follows is
                    // skipped or serialized empty.
                    success = updateTask != null;
                    if (success)
                    {
                        ObjectsToUpdateQuantity = updateTask.Items.Count();
                        CopyUpdateFile(updateTask.FilePath);
                    }
                    else
                    {
                        ObjectsToUpdateQuantity = -1;
                    }
                    // In Preview this stays empty, so the serialized list is empty even though
                    // ObjectsToUpdateQuantity was set.
                    IEnumerable<IExportItem> items = Enumerable.Empty<IExportItem>();
                    if (!Preview && success)
                    {                        
                        // Filtering is used as soon as either list has entries; otherwise every
                        // item is updated.
                        if ((IncludeItems != null && IncludeItems.Any()) ||
                            (ExcludeItems != null && ExcludeItems.Any()))
                        {
                            FilterHelper.Initialize(updateTask.Items.Select(updItem => updItem.ExportItem).ToList(),
                                IncludeItems, ExcludeItems);
                            // Only items whose ExportItem is among the helper's selection are
                            // applied.
                            success = updateTask.Update(updateTask.Items.Where(updItem => FilterHelper.SelectedItems.Contains(updItem.ExportItem)));

                            items = FilterHelper.SelectedItems;
                        }
                        else
                        {
                            success = updateTask.Update();
                            // Select is lazy, so previews are produced when the list is
                            // serialized, after Update has run.
                            items = updateTask.Items.Select(item => updateTask.GetItemPreview(item));
                        }
                    }

                    // A serialization failure is logged but does not change the task's result.
                    try
                    {
                        if (success)
                        {
                            FileSerializer.Serialize(items.ToList(), Model, this.OutputFile);
                        }
                    }
                    catch (Exception ex)
                    {
                        CommonServices.Output.AddErrorLine("Failed to serialize result", ex);
                    }
                }
                catch (Exception ex)
                {
                    success = false;
                    ShowException(ex);
                }
                finally
                {
                    CommonServices.Output.EndSection(Messages.Update, Messages.Update, success);
                    OutputUnsubscribe();
                }
            }

            return success;
        }      

        /// <summary>
        /// Copies with overwrite; a failed copy is only logged and does not fail the task.
        /// </summary>
        private void CopyUpdateFile(string filePath)
        {
            if (!String.IsNullOrEmpty(UpdateFile))
            {
                try
                {
                    File.Copy(filePath, this.UpdateFile, true);
                    CommonServices.Output.AddLine(Messages.FormatUpdateFileCopied(this.UpdateFile));
                }
                catch (Exception ex)
                {
                    ExceptionManager.LogException(ex);
                }
            }
        }

        #endregion
    }
}
