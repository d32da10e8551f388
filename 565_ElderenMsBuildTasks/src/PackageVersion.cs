/*
 * Reads a package compatibility number from a source file by running findstr from the Windows
 * system folder and parsing its output. When the file is missing, Execute skips the tool and
 * reports version 0 with a warning. Otherwise the base ToolTask runs findstr, and each output line
 * is appended to a buffer through LogEventsFromTextOutput. ParseOutput then takes the first run of
 * digits in that buffer as the Version output.
 */
using System;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;
using Elderen.MsBuild.Tasks.Resources;

namespace Elderen.MsBuild.Tasks
{
    public class PackageVersion : ToolTask
    {
        public PackageVersion()
        {
            _outputBuffer = new StringBuilder();
        }

        public override bool Execute()
        {
            // A missing file is only a warning: the task returns true, so the build continues with
            // Version 0.
            if (!File.Exists(FilePathname))
            {
                version = 0;
                Log.LogWarning(Messages.CouldNotFind, FilePathname);
                return true;
            }

            bool success = base.Execute();
            if (success)
            {
                ParseOutput();
            }
            return success;
        }

        protected override string ToolName => "findstr.exe";

        protected override string GenerateFullPathToTool()
        {
            ToolPath = Environment.GetFolderPath(Environment.SpecialFolder.System); // Should be "%WINDIR%\System32"
            return Path.Combine(ToolPath, ToolName);
        }

        private static readonly Regex _numberRegex = new Regex(@"\d+", RegexOptions.Compiled);

        protected override string GenerateCommandLineCommands()
        {
            var dirInfo = new DirectoryInfo(_filePathname);
            // /R with /C: searches for the given pattern as a regular expression, so only lines
            // holding an [assembly: PackageCompatibility(...)] attribute are printed.
            // DirectoryInfo only turns the file path into an absolute one.
            return String.Format(@"/R /C:""\[assembly: PackageCompatibility(.*)\]"" ""{0}""", dirInfo.FullName);
        }

        protected override void LogEventsFromTextOutput(string singleLine, MessageImportance messageImportance)
        {
            base.LogEventsFromTextOutput(singleLine, messageImportance);
            // Lines are concatenated without separators before ParseOutput reads them.
            _outputBuffer.Append(singleLine);
        }

        protected override void LogToolCommand(string message)
        {
            Log.LogCommandLine(MessageImportance.Low, message);
        }

        private void ParseOutput()
        {
            // Reset first so every early return leaves Version at 0.
            version = 0;
            string output = _outputBuffer.ToString();
            // Every digit run counts. [assembly: PackageCompatibility(12)] gives one match, 12. A
            // matched line holding two numbers gives two matches and the warning below.
            MatchCollection matchCollection = _numberRegex.Matches(output);
            if (matchCollection.Count == 0)
            {
                Log.LogWarning(Messages.NoAttributeFound);
                return;
            }
            if (matchCollection.Count > 1)
            {
                Log.LogWarning(Messages.MoreThanOneVersionNumber);
                foreach (Match match in matchCollection)
                {
                    Log.LogMessage(match.Value);
                }
            }
            int candidate; // Will only use the first match
            // TryParse fails for digit runs beyond Int32 range, such as 3000000000, which leaves
            // Version at 0 and logs a conversion warning.
            if (Int32.TryParse(matchCollection[0].Value, out candidate))
            {
                version = candidate;
            }
            else
            {
                Log.LogWarning(Messages.ConversionError, matchCollection[0].Value);
            }
        }

        private StringBuilder _outputBuffer;

        private string _filePathname;

        #region Inputs

        [Required]
        public string FilePathname
        {
            get
            {
                return _filePathname;
            }
            set
            {
                _filePathname = value;
            }
        }

        #endregion Inputs

        #region Outputs

        private int version;

        [Output]
        public int Version
        {
            get
            {
                return version;
            }
            set
            {
                version = value;
            }
        }

        #endregion Outputs
    }
}
