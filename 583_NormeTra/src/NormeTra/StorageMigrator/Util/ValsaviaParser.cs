/*
 * Command-line model for valsavia. Each public field is an option described by a FlagUsage or
 * ValueUsage attribute, filled by the CommandLineParser base class and reachable by alternate
 * short names such as kb, e or i. Parse runs the base parsing and then rejects two option
 * combinations. TaskFactory reads the fields to choose one task. When several task options are
 * set, the one it checks last wins, so Clean together with Export runs Export.
 */
using System;
using Jalnora.Common.Helpers;

namespace NormeTra.StorageMigrator.Util
{
    /// <summary>
    /// Parser for all the command line arguments
    /// </summary>
    public class ValsaviaParser : CommandLineParser
    {
        /// <summary>
        /// Passed to the default v1 task that TaskFactory creates when no other task option is set.
        /// </summary>
        [FlagUsage("Exits the program on the first error found", Optional = true, AlternateName1 = "error", IgnoreCase = true, AllowOnOff = false, Category = "UTIL")]
        public bool ExitOnError;

		[FlagUsage("Forces v1 Reorg", Optional = true, AlternateName1 = "v1", IgnoreCase = true, AllowOnOff = false, Category = "REORGS")]
		public bool Version1;

		/// <summary>
		/// When RunKBConversions is set, an empty value means every KB in the catalog. The value is
		/// also passed to CreateKBApp, ReplicateKBActivity and the default v1 task.
		/// </summary>
		[ValueUsage("Knowledgebase to migrate", Optional = true, AlternateName1 = "kb", IgnoreCase = true, Category = "REORGS")]
        public string KBAlias;

        [FlagUsage("Deletes any existant data on the tables", AlternateName1 = "c", Optional = true, IgnoreCase = true, AllowOnOff = false, Category = "UTIL")]
        public bool Clean;

        [FlagUsage("Export the Knowledge Base and every associated DorveLia data", AlternateName1 = "e", Optional = true, IgnoreCase = true, AllowOnOff = false, Category = "DUMP")]
        public bool Export;

        [FlagUsage("Just Export the GAM database info as JSON files", AlternateName1 = "j", Optional = true, IgnoreCase = true, AllowOnOff = false, Category = "DUMP")]
        public bool JustJSon;

        /// <summary>
        /// A non-empty value selects an import task: ImportAllTask when BatchImport is set, Import
        /// otherwise.
        /// </summary>
        [ValueUsage("Path to the exported zip file of a Knowledge Base (if it is a Directory: all zip files of Knowledge Bases exported)", AlternateName1 = "i", Optional = true, IgnoreCase = true, Category = "DUMP")]
        public string Import;

        [ValueUsage("Tells the Export or Import to ignore Genexus Access Manager data", Optional = true, IgnoreCase = true, Category = "DUMP")]
        public bool IgnoreGAM;

        /// <summary>
        /// Starts as true before parsing.
        /// </summary>
        [ValueUsage("Tells the Export, to export through BCP instead of copying MDF file. It is useful when you have a remote SQL Server.", Optional = true, IgnoreCase = true, Category = "DUMP")]
        public bool BCPExport = true;

        [ValueUsage("Full path to the directory where the generated output file will be placed.", AlternateName1 = "out", Optional = true, IgnoreCase = true, Category = "DUMP")]
        public string OutputPath;

        [ValueUsage("Full path to directory (local or network share) where the data files are taken from/to", AlternateName1 = "d", Optional = true, IgnoreCase = true, Category = "DUMP")]
        public string DataFilesLocation;

        [ValueUsage("Full path as seen by the SQL Server to attach a database", AlternateName1 = "sa", Optional = true, IgnoreCase = true, Category = "DUMP")]
        public string SQLDataAbsolutePath;

        [ValueUsage("Checks for problems that may exist for hosted Knowledge Bases and fixes them if possible", AlternateName1 = "fixhostedkbs", Optional = true, IgnoreCase = true, Category = "DUMP")]
        public bool FixHostedKnowledgeBases;

        [FlagUsage("CreateKBApp", AlternateName1 = "crtkbapp", Optional = true, IgnoreCase = true, AllowOnOff = false, Category = "DUMP")]
		public bool CreateKBApp;

		/// <summary>
		/// When this does not parse as a GUID, CreateKBAppTask gets a new random GUID instead.
		/// </summary>
		[ValueUsage("Guid of the KB to be used by the CreateKBApp", Optional = true, IgnoreCase = true, Category = "DUMP")]
		public string KBGuid;

		[FlagUsage("ReplicateKBActivity", AlternateName1 = "rkba", Optional = true, IgnoreCase = true, AllowOnOff = false, Category = "DUMP")]
        public bool ReplicateKBActivity;

        [FlagUsage("BatchImport", Optional = true, IgnoreCase = true, AllowOnOff = false, Category = "DUMP")]
        public bool BatchImport;

        /// <summary>
        /// Empty replays activity for all visible non-external versions; otherwise only versions
        /// with exactly this name are replayed.
        /// </summary>
        [ValueUsage("Name of the version to replicate activity", Optional = true, AlternateName1 = "vername", IgnoreCase = true, Category = "DUMP")]
        public string VersionName;

        [FlagUsage("Verbose", Optional = true, IgnoreCase = true, AllowOnOff = false, Category = "DUMP")]
        public bool Verbose;

        [FlagUsage("RunKBConversions", Optional = true, IgnoreCase = true, AllowOnOff = false, Category = "DUMP")]
        public bool RunKBConversions;

        [FlagUsage("AvoidActivityReplication", Optional = true, IgnoreCase = true, AllowOnOff = false, Category = "DUMP")]
        public bool AvoidActivityReplication;

        /// <summary>
        /// Parses and validates parameters.
        /// </summary>
        public void Parse(string[] args)
        {
            // Validation runs after base parsing. An exception thrown here makes Program print the
            // usage and exit with -1.
            base.Parse(args);
            // For example, -e combined with -i dump.zip is rejected.
            if (Export && !string.IsNullOrEmpty(Import))
                throw new Exception("'Export' and 'Import' cannot be set together.");
            if (BatchImport && !string.IsNullOrEmpty(KBAlias))
                throw new Exception("'BatchImport' and 'KBAlias' cannot be set together.");
        }
    }
}
