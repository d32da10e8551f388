/*
 * Runs an external program to completion with redirected output and reports whether it exited with
 * code zero. ExecuteCommand merges extra environment variables into the inherited ones. It starts
 * the process from baseDir by switching the current directory for a moment. Each stdout and stderr
 * line streams to the caller's handlers as it arrives, and the method polls until the process
 * exits. The process object is kept in m_Process, and m_Lock serializes its setup and start.
 */
using System.Collections.Generic ;
using System.Diagnostics ;
using System.IO;
using Jalnora.Common.Tracing;
using System;

namespace Jalnora.LibraryDeployer
{
    public class ExecHelper
    {
        #region Member Fields

        private readonly object m_Lock = new object();
        private Process m_Process = null;
        private const int WAIT_TIME = 1000; //1 seg

        #endregion

        #region Public Interface

        public bool ExecuteCommand(Dictionary<string, string> envVars, string baseDir, string fileName, DataReceivedEventHandler outputHandler, DataReceivedEventHandler errorHandler, params string[] args)
        {
            fileName = fileName.Trim();
            // A blank name returns false without starting anything.
            if (fileName.Length == 0)
                return false;
            
            string currentDir = Directory.GetCurrentDirectory();

            // The current directory is process-wide; the child starts while it points at baseDir,
            // and it is restored right after Start.
            Directory.SetCurrentDirectory(baseDir);

            lock (m_Lock)
            {
                // Arguments are joined with single spaces and not quoted here, so callers quote
                // paths that may contain spaces.
                m_Process = new Process
                {
                    StartInfo =
			        {
				        FileName = fileName,
				        Arguments = string.Join(" ", args)
			        }
                };
                foreach (KeyValuePair<string, string> envKV in envVars)
                {
                    string envV = envKV.Value;
                    TraceManager.Debug(string.Format("ExecuteCommand EnvironmentVariable {0}={1}", new object[]
					{
						envKV.Key,
						envKV.Value
					}), null);

                    // A variable already present is prefixed rather than replaced: adding
                    // CLASSPATH "b.jar;" to an existing "a.jar" gives "b.jar;;a.jar".
                    if (m_Process.StartInfo.EnvironmentVariables.ContainsKey(envKV.Key))
                    {
                        m_Process.StartInfo.EnvironmentVariables[envKV.Key] = envKV.Value + ";" + m_Process.StartInfo.EnvironmentVariables[envKV.Key];
                    }
                    else
                    {
                        m_Process.StartInfo.EnvironmentVariables.Add(envKV.Key, envV);
                    }
                }
                m_Process.StartInfo.CreateNoWindow = true;
                // UseShellExecute has to be false for stream redirection and for the environment
                // changes to apply.
                m_Process.StartInfo.UseShellExecute = false;
                m_Process.StartInfo.RedirectStandardOutput = true;
                m_Process.StartInfo.RedirectStandardError = true;
                m_Process.StartInfo.RedirectStandardInput = true;
                m_Process.OutputDataReceived += outputHandler;
                m_Process.ErrorDataReceived += errorHandler;
				TraceManager.Debug(string.Format("ExecuteCommand {0} {1} {2}", baseDir, m_Process.StartInfo.FileName, m_Process.StartInfo.Arguments), null);
                m_Process.Start();
            }

            Directory.SetCurrentDirectory(currentDir);

            // Asynchronous reading can start only after Start; the handlers then run on other
            // threads, once per line.
            m_Process.BeginOutputReadLine();
            m_Process.BeginErrorReadLine();

            while (!m_Process.HasExited)
            {
                m_Process.WaitForExit(WAIT_TIME);
            }

            // Exit code 0 is success; any other code is failure.
            bool success = (m_Process.ExitCode == 0);

            m_Process.Close();

            return success;
        }

        #endregion
    }
}
