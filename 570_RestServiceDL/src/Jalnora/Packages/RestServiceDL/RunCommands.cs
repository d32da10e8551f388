/*
 * Runs a command line as a child process. A synchronous run sends its stdout and stderr to the
 * selected output pane and waits for the process to end. An asynchronous run launches the command
 * through the shell and returns immediately. Before launching, the command string is split into an
 * executable and its arguments, and the program name is used to report a missing file.
 */
using System;
using System.Diagnostics;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Tracing;
using System.IO;
using System.ComponentModel;

namespace Jalnora.Packages.RestServiceDL{
    class RunCommands
    {
        protected Process m_CurrentProcess;
        /// <summary>
        /// Static, so all instances share it; each synchronous run sets it to the output that was
        /// selected when the run started.
        /// </summary>
        protected static string s_OutputIdForDataReceived;
        protected static void ProcDataReceived(object sender, DataReceivedEventArgs e)
        {
            // Redirected streams signal their end with null data, so only real lines are written.
            if (e.Data!=null)
            {
                CommonServices.Output.AddLine(s_OutputIdForDataReceived,e.Data);
            }
        }

        public bool CommandLineRun(string command, string workingDir, bool synchro, bool printCmd)
        {
            return CommandLineRun(command, workingDir, synchro, printCmd, printCmd);
        }

        public bool CommandLineRun(string command, string workingDir, bool synchro, bool printCmd, bool startMsg)
        {
            string oldCurrentDir = Environment.CurrentDirectory;
            m_CurrentProcess = new Process();

            if(printCmd){
                CommonServices.Output.AddLine(command);
            }
             TraceManager.DebugF($"ExecuteCommand: {command}");

            int index;
            bool userspecified;
            // A leading quote means the executable runs up to the closing quote; otherwise it runs
            // up to the first space. Example: for "\"a b.exe\" x" the closing quote is at 8, so
            // FileName is the quoted "a b.exe", Arguments is "x" and filename is a b.exe without
            // the quotes. For "tool -v", index is 3, so FileName is "tool" and Arguments is "-v".
            if (command[0] == '\"')
            {
                index = command.IndexOf('\"', 1); //Look for the second quote
                userspecified = true;
            }
            else
            {
                index = command.IndexOf(' ') - 1; //Look for a space
                userspecified = false;
            }

            string filename;
            // No space (index -2), or a closing quote as the last character, leaves no arguments;
            // the whole command becomes FileName, and filename has its surrounding quotes removed.
            if (index >= 0 && index < command.Length - 1)
            {
                m_CurrentProcess.StartInfo.FileName = command.Substring(0, index + 1);
                m_CurrentProcess.StartInfo.Arguments = command.Substring(index + 2);
                filename = command.Substring(userspecified?1:0, index + (userspecified?-1:1));
            }
            else
            {
                m_CurrentProcess.StartInfo.FileName = command;
                filename = userspecified ? command.Substring(1, command.Length-2) : command;
            }
            bool exitCode;
            // Output can only be redirected when shell execution is off, which is why the two
            // branches set UseShellExecute differently.
            if (synchro)
            {
                s_OutputIdForDataReceived = CommonServices.Output.SelectedOutput;
                m_CurrentProcess.StartInfo.CreateNoWindow = true;
                m_CurrentProcess.StartInfo.UseShellExecute = false;
                m_CurrentProcess.StartInfo.RedirectStandardOutput = true;
                m_CurrentProcess.StartInfo.RedirectStandardError = true;
                m_CurrentProcess.StartInfo.RedirectStandardInput = true;
                m_CurrentProcess.OutputDataReceived += new DataReceivedEventHandler(ProcDataReceived);
                m_CurrentProcess.ErrorDataReceived += new DataReceivedEventHandler(ProcDataReceived);
                try
                {
                    m_CurrentProcess.Start();
                }
                catch (Win32Exception ex)
                {
                    // File not found, check more in detail
                    if (File.Exists(filename))
                        throw;
                    else
                        throw new FileNotFoundException("Could not execute command " + Path.GetFullPath(filename), ex);
                }
                finally
                {
                    // Puts back the current directory read at entry, whether or not the start
                    // succeeded.
                    Directory.SetCurrentDirectory(oldCurrentDir);
                }

                // Asynchronous reading begins only after Start and before WaitForExit, so the
                // handlers receive lines while the process runs.
                m_CurrentProcess.BeginOutputReadLine();
                m_CurrentProcess.BeginErrorReadLine();
                m_CurrentProcess.WaitForExit();
                // Success means the process returned exit code 0.
                exitCode = m_CurrentProcess.ExitCode == 0;
                m_CurrentProcess.Close();
            }
            else
            {
                m_CurrentProcess.StartInfo.CreateNoWindow = true;
                m_CurrentProcess.StartInfo.UseShellExecute = true;
                // workingDir is applied only in this branch; the synchronous branch runs in the
                // current directory.
                m_CurrentProcess.StartInfo.WorkingDirectory = workingDir;
                try
                {
                    m_CurrentProcess.Start();
                    if (printCmd)
                    {
                        CommonServices.Output.AddLine("Starting Service");
                    }
                }
                finally
                {
                    Directory.SetCurrentDirectory(oldCurrentDir);
                }
                // The process is not awaited here, so a successful start is reported as success
                // whatever its later exit code.
                exitCode = true;
            }
            return exitCode;
        }

    }
}
