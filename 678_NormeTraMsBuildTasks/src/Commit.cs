using System;
using System.Collections.Generic;
using Jalnora.MsBuild.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Microsoft.Build.Framework;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using NormeTra.MsBuild.Tasks.Resources;
using NormeTra.MsBuild.Tasks.Helpers;

namespace NormeTra.MsBuild.Tasks
{
    /// <summary>
    /// MSBuild task that allows committing changes to models on NormeTra.
    /// </summary>
    public class Commit : NormeTraTask
	{
        private static readonly string ModelTypeName = "Environment";
        private static readonly string VersionPropertiesTypeName = "Version Properties";

        /// <summary>
        /// Gets or sets the Commit comments on NormeTra.
        /// </summary>
        /// <value>
        /// A <see cref="System.String"/> containing the comments on the commit. 
        /// </value>
        [Required]
        public string Comments { get; set; }

        /// <summary>
        /// Value indicating if changes in KB Properties should be committed.
        /// </summary>
        /// <value>
        /// A <see cref="System.Boolean"/> value.
        /// </value>
        public bool CommitKbProperties { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether changes in the Version Properties should be committed.
        /// </summary>
        /// <value>
        /// A <see cref="System.Boolean"/> value.
        /// </value>
        public bool CommitVersionProperties { get; set; }

        /// <summary>
        /// Value indicating if changes in Environment Properties should be committed.
        /// </summary>
        /// <value>
        /// A <see cref="System.Boolean"/> value.
        /// </value>
        public bool CommitEnvironmentProperties { get; set; }

        /// <summary>
        /// Gets or sets the Objects to Commit. Use ';' as a separator.
        /// </summary>
        /// <remarks>
        /// You can specify the objects by name or by GUID. Objects specified by name must include their type separated by ':' (e.g. 'Tablehello:Table').
        /// You can include environments by name as well.
        /// Wildcards like * can be used to specify multiple objects.
        /// </remarks>
        /// <value>
        /// A <see cref="System.String"/> value.
        /// </value>
        public string Objects { get; set; }

        /// <summary>
        /// Value indicating if the task should wait for the execution of main programs and messages before
        /// returning.
        /// </summary>
        /// <value>
        /// A <see cref="System.Boolean"/> value.
        /// </value>
        public bool WaitForMessages { get; set; }

        private void AppendObject(string objectName)
        {
            if (!String.IsNullOrEmpty(this.Objects))
                this.Objects += ";";
            this.Objects += objectName;
        }

        /// <summary>
        /// When overridden in a derived class, executes the task.
        /// </summary>
        /// <returns>
        /// true if the task successfully executed; otherwise, false.
        /// </returns>
        public override bool Execute()
        {
            // Starts true, so the task succeeds when no KB is open and when there is nothing to
            // commit.
            bool success = true;
            if (KB != null)
            {
                try
                {
                    InitializeTask();
                    CommonServices.Output.StartSection(Messages.Commit, Messages.Commit);                     
                    // Environment and version properties travel as ordinary entries in Objects,
                    // appended as "Environment:<target model name>" and "Version
                    // Properties:Design", so they go through the same selection as user-named
                    // objects.
                    if (this.CommitEnvironmentProperties)
                        this.AppendObject(ModelTypeName + ":" + this.Model.Environment.TargetModel.Name);
                    if (this.CommitVersionProperties)
                        this.AppendObject(VersionPropertiesTypeName + ":" + "Design");
                    
                    List<KBObjectHistory> objects = GetCommitObjectList();
                    // KB properties are not a listed object, so a commit still has to be sent when
                    // they are requested even if the object list is empty.
                    if (objects.Count > 0 || this.CommitKbProperties == true)
                        success = this.CommitObjects(objects);
                    else
                        CommonServices.Output.AddLine(Messages.NoPendingCommit);                    
                }
                catch (Exception e)
                {
                    // Any exception, including one raised while building the object list, turns
                    // the result false and is shown rather than rethrown.
                    success = false;
                    ShowException(e);
                }
                finally
                {
                    CommonServices.Output.EndSection(Messages.Commit, Messages.Commit, success);
                    OutputUnsubscribe();
                }
            }
            return success;
        }

        private List<KBObjectHistory> GetCommitObjectList()
        {
            // Starts from every local change in the model; when Objects is empty nothing is
            // filtered and all pending changes are committed.
            List<KBObjectHistory> objects = new List<KBObjectHistory>(BLServices.TeamDevClient.GetLocalChanges(this.Model));
            if (!(string.IsNullOrEmpty(this.Objects)))
                ObjectSelectionHelper.GetSelectedObjects(this.Model, objects, this.Objects);            
            return objects;
        }

        private bool CommitObjects(List<KBObjectHistory> objects)
        {
            // Sets ExportKBProperties on the value taken from ExportOptions.Default, so the commit
            // carries KB properties only when CommitKbProperties is set.
            ExportOptions exportOptions = ExportOptions.Default;
            exportOptions.ExportKBProperties = this.CommitKbProperties;

            SendChangesData data = new SendChangesData()
            {
                Model = this.Model,
                Comments = this.Comments,
                ObjectList = objects,
                Options = exportOptions,
                KeepTryingOnTimeout = true,
                User = ServerUserName,
                Password = ServerPassword,
                AuthenticationToken = ServerToken
            };
            return BLServices.TeamDevClient.SendChanges(data);
        }
    }
}
