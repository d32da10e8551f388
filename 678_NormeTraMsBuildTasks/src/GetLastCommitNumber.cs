/*
 * Reports, as an MSBuild output, the highest revision id of the server version named by
 * VersionName. Execute finds that version among the server's versions by a case-insensitive name
 * match, reads page 1 of its revisions with an empty query, and takes the largest RevisionId. Its
 * messages go to a dedicated output and section, which the finally block ends, unselects and
 * unsubscribes in that order.
 */
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.MsBuild.Common;
using NormeTra.MsBuild.Tasks.Resources;
using Microsoft.Build.Framework;
using System;
using System.Linq;

namespace NormeTra.MsBuild.Tasks
{
	/// <summary>
	/// Get the last commit number
	/// </summary>
	public class GetLastCommitNumber : NormeTraTask
	{
		#region Output

        /// <summary>
        /// Indicates the last commit number from the KB
        /// </summary>
        [Output]
        public int CommitNumber { get; set; }
        #endregion

        const string c_Output = "GetLastCommitNumber";
        const string c_Section = "Get Last Commit Number";

        /// <summary>
        /// Gets the last commit number of the version.
        /// </summary>
        /// <returns></returns>
        public override bool Execute()
        {
            // Stays false unless every step succeeds, so a null KB or any exception makes the task
            // return false.
            bool ok = false;
            if (KB != null)
            {
                InitializeTask();
                CommonServices.Output.SelectOutput(c_Output);
                CommonServices.Output.StartSection(c_Output, c_Section, c_Section);

                try
                {
                    var data = new TeamDevelopmentData { User = ServerUserName, Password = ServerPassword, AuthenticationToken = ServerToken, Model = Model };
                    // If two versions differ only in case, FirstOrDefault takes the first one
                    // returned.
                    var version = BLServices.TeamDevClient.GetVersions(data, false).FirstOrDefault(ver => ver.Name.Equals(VersionName, StringComparison.InvariantCultureIgnoreCase));

                    if (version == null)
                        throw new Exception(Messages.FormatVersionNotFound(VersionName));

                    // Only page 1 is requested, so the maximum covers that page alone; if the page
                    // is empty, Max throws and the catch leaves ok false.
                    var revisions = BLServices.TeamDevClient.GetRevisions(new TeamDevelopmentData { Model = Model, User = ServerUserName, Password = ServerPassword, AuthenticationToken = ServerToken }, version.Id, version.Name, string.Empty, 1);

                    //set output
                    CommitNumber = revisions.Max(rev => rev.RevisionId);
                    ok = true;
                }
                catch (Exception ex)
                {
                    // The error is logged, not rethrown, and CommitNumber keeps its earlier value.
                    CommonServices.Output.AddErrorLine(ex);

                }
                finally
                {
                    CommonServices.Output.EndSection(c_Output, c_Section, c_Section, success: ok);
                    CommonServices.Output.UnselectOutput(c_Output);
                    OutputUnsubscribe();

                }
            }
            return ok;
        }
    }
}
