using System.Collections.Generic;

// Written from its caller: 901's events dispatcher makes one for each commit it hands to the external
// tools (its first argument is the committing user, in the place named for a connection string).
namespace EldeRen.Server.ExternalTool
{
    /// <summary>
    /// A commit as the external tools see it.
    /// </summary>
    public class CommitData
    {
        public CommitData(string connectionString, string commitDateUTC, string kbName, string revisionId, List<string> objectNames, string comments, string versionName)
        {
            ConnectionString = connectionString;
            CommitDateUTC = commitDateUTC;
            KBName = kbName;
            RevisionId = revisionId;
            ObjectNames = objectNames;
            Comments = comments;
            VersionName = versionName;
        }

        public string ConnectionString { get; private set; }
        /// <summary>
        /// The commit's date in UTC, in the sortable form (yyyy-MM-ddTHH:mm:ss).
        /// </summary>
        public string CommitDateUTC { get; private set; }
        public string KBName { get; private set; }
        public string RevisionId { get; private set; }
        public List<string> ObjectNames { get; private set; }
        public string Comments { get; private set; }
        public string VersionName { get; private set; }
    }
}
