/*
 * Turns command-line arguments for a history query into typed fields, then normalizes them. It
 * takes the operation from the positional command, adds a default domain prefix to the user name,
 * and tags the date bounds with a UTC or local kind. PrintCallInformation writes the resulting
 * settings with the password masked. A serializable exception type with the usual constructors is
 * declared alongside.
 */
using Jalnora.Common;
using Jalnora.Common.Helpers;
using System;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;

namespace Jalnora.Packages.TeamDevClient.CommandLine
{
	/// <summary>
	/// Each attributed field is an option, and AlternateName1/2 give its short switch names. The
	/// initializers are the starting values, and DateTime.MinValue and DateTime.MaxValue act as "no
	/// bound" markers that Parse and the revision query builder check for.
	/// </summary>
	internal class TeamDevCommandLineParser : CommandLineParser
	{
        /// <summary>
        /// First positional value; LegalValues limits it to "history" in any letter case.
        /// </summary>
        [ValueUsage("history", MatchPosition = true, Optional = false, LegalValues = "(?i)history")]
        string Command = string.Empty;

        [ValueUsageAttribute("DorveLia URL", Optional = true, AlternateName1 = "s")]
        public string ServerUrl = string.Empty;
        [ValueUsageAttribute("DorveLia user name", Optional = true, AlternateName1 = "u")]
        public string ServerUsername = string.Empty;
        [ValueUsageAttribute("DorveLia user password", Optional = true, AlternateName1 = "p")]
        public string ServerPassword = string.Empty;
        [ValueUsageAttribute("DorveLia KB alias", Optional = true, AlternateName1 = "kb")]
        public string ServerKbAlias = string.Empty;
        [ValueUsageAttribute("DorveLia KB version", Optional = true, AlternateName1 = "v")]
        public string ServerKbVersion = string.Empty;
        [ValueUsageAttribute("Minimum date", Optional = true, AlternateName1 = "from")]
        public DateTime FromDate = DateTime.MinValue;
        [ValueUsageAttribute("Maximum date", Optional = true, AlternateName1 = "to")]
        public DateTime ToDate = DateTime.MaxValue;
        [FlagUsageAttribute("Output in XML", Optional = true, AlternateName1 = "x", AlternateName2 = "xml")]
		public bool XmlOutput;
        [FlagUsageAttribute("Times in UTC", Optional = true, AlternateName1 ="utc")]
        public bool UtcTimes;
        [ValueUsageAttribute("Revision Id", Optional = true, AlternateName1 = "r")]
        public int RevisionId = 0;
        [ValueUsageAttribute("Search query", Optional = true, AlternateName1 = "q")]
        public string SearchQuery = string.Empty;

        /// <summary>
        /// Not a command-line option: Parse derives it from Command.
        /// </summary>
        [NoUsage]
        public TeamDevOperation Operation;

        protected override void Parse(string[] args, bool ignoreFirstArg)
        {
            // The checks below read Command and the option fields, so they run after the base
            // parse.
            base.Parse(args, ignoreFirstArg);

            // Upper-casing with the invariant culture makes the match case-insensitive and
            // culture-independent. Any other command throws, so a Parse that returns always leaves
            // Operation set to History.
            if (Command.ToUpperInvariant() == "HISTORY")
            {
                Operation = TeamDevOperation.History;
            }
            else
            {
                throw new UsageException(Command.ToUpperInvariant(), "Command not implemented");
            }

            // A name with no backslash gets the Local domain prefix: "jdoe" becomes "Local\jdoe",
            // "CORP\jdoe" is left alone, and an empty name becomes "Local\".
            if (!ServerUsername.Contains(@"\"))
            {
                ServerUsername = @"Local\" + ServerUsername;
            }

            // The sentinel values stay Unspecified. Real bounds keep their clock value and only
            // get a kind from UtcTimes, which decides whether ToUniversalTime later shifts them
            // (Local) or leaves them unchanged (Utc).
            if (FromDate != DateTime.MinValue)
            {
                FromDate = DateTime.SpecifyKind(FromDate, UtcTimes ? DateTimeKind.Utc : DateTimeKind.Local);
            }

            if (ToDate != DateTime.MaxValue)
            {
                ToDate = DateTime.SpecifyKind(ToDate, UtcTimes ? DateTimeKind.Utc : DateTimeKind.Local);
            }
        }

        public void PrintCallInformation(System.IO.TextWriter writer)
        {
            writer.WriteLine("TeamDev {0}", Operation);
            writer.WriteLine("\tServerUrl = {0}", ServerUrl);
            writer.WriteLine("\tServerUsername = {0}", ServerUsername);
            // Prints stars only when a password was given, so an empty password shows as blank.
            writer.WriteLine("\tServerPassword = {0}", string.IsNullOrEmpty(ServerPassword) ? string.Empty : "********");
            writer.WriteLine("\tServerKbAlias = {0}", ServerKbAlias);
            writer.WriteLine("\tServerKbVersion = {0}", ServerKbVersion);
            writer.WriteLine("\tFromDate = {0}", DateToString(FromDate));
            writer.WriteLine("\tToDate = {0}", DateToString(ToDate));
            writer.WriteLine("\tXmlOutput = {0}", XmlOutput);
            writer.WriteLine("\tRevision Id = {0}", RevisionId);
            writer.WriteLine("\tSearch query = {0}", SearchQuery);
        }

        /// <summary>
        /// Unspecified values, such as the untouched sentinels, are printed with the invariant
        /// culture. Tagged values use the current culture followed by the kind name, for example
        /// "... Utc".
        /// </summary>
        private static string DateToString(DateTime dt)
        {
            return (dt.Kind == DateTimeKind.Unspecified) ?
                dt.ToString(CultureInfo.InvariantCulture) :
                dt.ToString() + " " + dt.Kind.ToString();
        }
    }

    /// <summary>
    /// Serializable exception whose serialization constructor and GetObjectData only defer to
    /// Exception, so no extra fields travel with it.
    /// </summary>
    [Serializable]
    public class TeamDevException : Exception
    {
        public TeamDevException()
        { }

        public TeamDevException(string message) : base(message)
        { }

        public TeamDevException(string message, Exception innerException) : base(message, innerException)
        { }

        protected TeamDevException(SerializationInfo info, StreamingContext context) : base(info, context)
        { }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
