/*
 * Deletes a named version from a team development server knowledge base as an MSBuild task.
 * Execute builds connection data from the task properties and inherited credentials, lists the
 * server's versions, picks the first whose name matches, and deletes it by id. Any exception is
 * reported and leaves the result false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.Common.Helpers;
using Jalnora.MsBuild.Common;
using Microsoft.Build.Framework;
using NormeTra.MsBuild.Tasks.Resources;

namespace NormeTra.MsBuild.Tasks
{
    public class DeleteDorveLiaVersion : NormeTraTask
    {
        [Required]
        public string ServerUri { get; set; }

        [Required]
        public string ServerKBAlias { get; set; }

        [Required]
        public string VersionName { get; set; }

        public override bool Execute()
        {
            bool result = false;
            try
            {
                InitializeTask();
                CommonServices.Output.StartSection(Messages.DeleteVersion, Messages.DeleteVersion);
                if (VersionName == null)
                {
                    throw new ArgumentNullException("ServerVersionName");
                }
                // When KB is null, Model is null rather than throwing.
                TeamDevelopmentData serverData = new TeamDevelopmentData
                {
                    Url = ServerUri,
                    User = base.ServerUserName,
                    Password = base.ServerPassword,
                    AuthenticationToken = base.ServerToken,
                    KnowledgeBase = ServerKBAlias,
                    Model = base.KB?.DesignModel
                };
                IEnumerable<IKBVersion> versions = BLServices.TeamDevClient.GetVersions(serverData, false);
                // Matching ignores case, so "release" finds "Release"; when nothing matches, the
                // thrown exception is caught below.
                IKBVersion serverVersion = versions.FirstOrDefault((IKBVersion ver) => ver.Name.Equals(VersionName, StringComparison.InvariantCultureIgnoreCase)) ?? throw new Exception(Messages.FormatVersionNotFound(VersionName));
               // The task's result is whatever the delete call returns.
               result= BLServices.TeamDevClient.DeleteServerVersion(serverData, serverVersion.Id);
            }
            catch (Exception ex)
            {
                // Errors are reported instead of rethrown, so MSBuild sees only a false return.
                ShowException(ex);
            }
            finally
            {
                // Runs even after an exception, closing the section with the final result.
                CommonServices.Output.EndSection(Messages.DeleteVersion, Messages.DeleteVersion, result);
                OutputUnsubscribe();
            }
            return result;
        }
    }
}
