/*
 * Runs an external program and waits for it to finish. Its stdout and stderr are streamed line by
 * line into an OutputWriter, inside a section named after the executable. A run counts as
 * successful when the exit code is zero. If the caller asks, it also fails when any output line
 * equals ">>> Error". A failed run throws rather than returning false. OutputOK and the last
 * stderr line are instance state shared with the event handlers, so one Runner should not run two
 * commands at once.
 */
using System;
using System.Diagnostics;
using UtilityHelper.Common;

namespace UtilityHelper.ProcessHelper
{
    public class Runner
    {
        private OutputWriter Writer { get; set; }
        
        public Runner(OutputWriter writer)
            : this(writer, null)
        {
        }

        public Runner(OutputWriter writer, string startupPath)
        {
            Writer = writer;
            this.StartupPath = startupPath;
        }

        /// <summary>
        /// When null or empty, the child process keeps the default working directory.
        /// </summary>
        private string StartupPath;

        /// <summary>
        /// For "tool.exe  -a -b", the first token is "tool.exe". IndexOf gives 8, and Substring(8)
        /// with TrimStart leaves "-a -b". With no space, the arguments are empty.
        /// </summary>
        public bool Execute(string line)
        {
            // Eliminar espacios al inicio / fin.
            line = line.Trim();
            // Dividir el comando en pedazos
            string[] splittedLine = line.Split(new char[] { ' ' });

            int executableEnd = line.IndexOf(' ');
            string parameters =  executableEnd == -1 ? string.Empty : line.Substring(executableEnd).TrimStart(new char[] { ' ' });
            return this.Execute(splittedLine[0], parameters, false);
        }

        public bool OutputOK{ get; set; }

        /// <summary>
        /// Either returns true or throws. Failure to start the process and a failed run both
        /// propagate as exceptions.
        /// </summary>
        public bool Execute(string programName, string arguments, bool checkOutputForError = false)
        {
            // Quotes are stripped only to build the section label. For "\"tools\\build.exe\"", the
            // label is "Execute build", while the quoted string is still used to start the
            // process.
            string executableName = System.IO.Path.GetFileNameWithoutExtension(programName.Trim(new char[] { '\"' }));
            Writer.StartSection("Execute " + executableName);

            bool result = false;
            Process process = new Process();
            try
            {
                process.StartInfo.FileName = programName;
                process.StartInfo.Arguments = arguments.Trim();
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.RedirectStandardError = true;
                process.StartInfo.RedirectStandardOutput = true;
                process.OutputDataReceived += new DataReceivedEventHandler(DataReceived);
                // Cleared before the run so an error message can't show a stderr line from a
                // previous command.
                m_lastErrorLine = "";
                process.ErrorDataReceived += new DataReceivedEventHandler(DataErrorReceived);
                if (!string.IsNullOrEmpty(StartupPath))
                {
                    process.StartInfo.WorkingDirectory = StartupPath;
                }
                process.Start();
                // Reset after Start and before reading begins, so a ">>> Error" flag from an
                // earlier run does not carry over.
                OutputOK = true;
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                process.WaitForExit();
                // Exit code 0 with a ">>> Error" line still fails when checkOutputForError is
                // true, but succeeds when it is false.
                result = process.ExitCode == 0 && (!checkOutputForError || OutputOK);
                if (result)
                {
                    Writer.AddLine(string.Format("Command '{0}{1}{2}' executed OK!", programName, (string.IsNullOrEmpty(arguments)? string.Empty : " "), arguments));
                }
                else 
                {
                    // The thrown text combines the exit code with the last stderr line, for
                    // example "1: file not found". It is preceded by "ok " or "err" from OutputOK.
                    string lastErrorLine = process.ExitCode.ToString();
                    lastErrorLine += ": " + m_lastErrorLine;
                    throw new Exception(string.Format("Error executing command:{0} {1}{2}{3}:'{4}'", programName, arguments, Environment.NewLine, OutputOK ? "ok ": "err" , lastErrorLine));
                }
            }
            finally
            {
                // Runs even when the command throws, so the section is always closed. In that case
                // result is still false and the section is reported as ended with errors.
                process.Close();
                Writer.EndSection("Execute " + executableName, result);
            }

            return result;
        }
        
        void DataReceived(object sender, DataReceivedEventArgs e)
        {
            if (e.Data != null)
            {
                Writer.AddLine(e.Data);
                // Matches only a whole line equal to ">>> Error", ignoring case. A line such as "x
                // >>> Error" does not clear OutputOK.
                if (string.Compare(e.Data, ">>> Error", true) == 0)
                {
                    OutputOK = false;
                }
            }
        }

        public string m_lastErrorLine
        {
            get;
            set;
        }

        void DataErrorReceived(object sender, DataReceivedEventArgs e)
        {
            if (e.Data != null)
            {
                // Overwritten on each line, so only the newest stderr line is kept for the failure
                // message.
                m_lastErrorLine = e.Data;
                Writer.AddErrorLine(e.Data);
                if (string.Compare(e.Data, ">>> Error", true) == 0)
                {
                    OutputOK = false;
                }
            }
        }
    }
}
