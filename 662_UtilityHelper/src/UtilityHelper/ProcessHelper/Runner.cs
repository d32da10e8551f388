/*
 * Runs an external program, streams its stdout and stderr into an OutputWriter, and decides
 * success from the exit code and optionally from the output. Execute(line) splits a command line
 * at its first space into program and arguments. The main Execute then starts the process with
 * both streams redirected and read asynchronously by DataReceived and DataErrorReceived, which
 * share OutputOK and m_lastErrorLine with it. Success returns true and logs the command. Failure
 * throws an exception carrying the exit code and the last stderr line.
 */
using System;
using System.Diagnostics;
using System.IO;
using UtilityHelper.Common;

namespace UtilityHelper.ProcessHelper
{
    public class Runner
    {
        /// <summary>
        /// When null or empty, the process keeps the default working directory.
        /// </summary>
        private string StartupPath;
        OutputWriter Writer { get; set; }
        public Runner(OutputWriter writer) : this(writer, null) { }
        public Runner(OutputWriter writer, string startupPath)
        {
            Writer = writer;
            StartupPath = startupPath;
        }

        /// <summary>
        /// Splits only at the first space: "tool.exe  -a b" gives program "tool.exe" and arguments
        /// "-a b"; a path containing spaces is cut at that space.
        /// </summary>
        public bool Execute(string line)
        {
            line = line.Trim();
            var sl = line.Split(' ');
            var idx = line.IndexOf(' ');
            string restline = (idx == -1) ? string.Empty : line.Substring(idx).TrimStart(' ');
            return Execute(sl[0], restline, false);
        }


        /// <summary>
        /// Reset to true after each start and cleared by either handler when a whole line equals
        /// "&gt;&gt;&gt; Error", ignoring case.
        /// </summary>
        public bool OutputOK { get; set; }
        public bool Execute(string programName, string arguments, bool checkOutputForError = false)
        {
            // Used only for section titles, e.g. "\"C:\\x\\setup.exe\"" gives "setup".
            var progNameWW = Path.GetFileNameWithoutExtension(programName.Trim('"'));
            Writer.StartSection("Execute " + progNameWW);

            var result = false;
            var p = new Process();

            try
            {
                p.StartInfo.FileName = programName;
                p.StartInfo.Arguments = arguments.Trim();
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardError = true;
                p.StartInfo.RedirectStandardOutput = true;
                p.OutputDataReceived += new DataReceivedEventHandler(DataReceived);
                // Cleared before each run so the failure message cannot show a line from an
                // earlier command.
                m_lastErrorLine = string.Empty;
                p.ErrorDataReceived += new DataReceivedEventHandler(DataErrorReceived);

                if (!string.IsNullOrEmpty(StartupPath))
                    p.StartInfo.WorkingDirectory = StartupPath;

                p.Start();
                // Set before BeginOutputReadLine, so no handler can clear it before this reset.
                OutputOK = true;
                p.BeginOutputReadLine();
                p.BeginErrorReadLine();
                // Called with no timeout after the async reads begin, so it also waits for both
                // redirected streams to finish.
                p.WaitForExit();

                // Example: exit code 0 with a ">>> Error" line succeeds when checkOutputForError
                // is false and fails when it is true.
                result = p.ExitCode == 0 && (!checkOutputForError || OutputOK);
                if (result)
                {
                    Writer.AddLine(string.Format("Command '{0}{1}{2}' executed OK!", programName, string.IsNullOrEmpty(arguments) ? string.Empty : " ", arguments));
                    return true;
                }

                string msg = p.ExitCode.ToString();
                msg = msg + ": " + m_lastErrorLine;
                // The method never returns false; failure surfaces only as this exception, after
                // finally closes the process and ends the section.
                throw new Exception(string.Format("Error executing command:{0} {1}{2}{3}:'{4}'", programName, arguments, Environment.NewLine, OutputOK ? "ok " : "err", msg));
            }
            finally
            {
                p.Close();
                Writer.EndSection("Execute " + progNameWW, result);
            }
        }

        void DataReceived(object sender, DataReceivedEventArgs e)
        {
            if (e.Data != null)
            {
                Writer.AddLine(e.Data);
                if (string.Compare(e.Data, ">>> Error", true) == 0)
                    this.OutputOK = false;
            }
        }

        void DataErrorReceived(object sender, DataReceivedEventArgs e)
        {
            if (e.Data != null)
            {
                m_lastErrorLine = e.Data;
                Writer.AddErrorLine(e.Data);

                if (string.Compare(e.Data, ">>> Error", true) == 0)
                    this.OutputOK = false;
            }
        }

        public string m_lastErrorLine { get; set; }
    }
}
