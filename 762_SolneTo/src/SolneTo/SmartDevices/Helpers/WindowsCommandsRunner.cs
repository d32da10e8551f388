/*
 * Runs an external command with redirected output and reports whether it exited with code zero.
 * Run starts the process and begins asynchronous reads. Wait must follow a successful Run, since
 * it blocks on that same Process and then closes and disposes it. RedirectOutput decides which
 * lines reach the shared output window and which go only to the debug trace.
 */
using System;
using System.Diagnostics;
using Jalnora.Common.Tracing;

namespace SolneTo.SmartDevices.Helpers
{
	internal class WindowsCommandsRunner
	{
		public Process Process { get; private set; }
		public string WorkingDirectory { get; set; }

		public WindowsCommandsRunner() { }

		/// <summary>
		/// All sends stdout and stderr to the output window. Errors, the default, sends only stderr
		/// there and traces stdout. None traces both.
		/// </summary>
		public enum OutputLevel { All, Errors, None };
		public OutputLevel RedirectOutput { get; set; } = OutputLevel.Errors;

		public bool Run(string command, string arguments)
		{
			TraceManager.DebugF($"Launching process '{command}' with parameters '{arguments}' ...");

			bool result = false;

			// Each call creates a new Process and replaces the previous reference held here.
			this.Process = new Process();
			this.Process.StartInfo.FileName = command;
			this.Process.StartInfo.Arguments = arguments;
			this.Process.StartInfo.CreateNoWindow = true;
			this.Process.StartInfo.UseShellExecute = false;
			this.Process.StartInfo.RedirectStandardOutput = true;
			this.Process.StartInfo.RedirectStandardError = true;
			this.Process.StartInfo.RedirectStandardInput = true;

			if (this.WorkingDirectory != null)
				this.Process.StartInfo.WorkingDirectory = this.WorkingDirectory;

			this.Process.OutputDataReceived += (a, b) =>
			{
				if (RedirectOutput == OutputLevel.All)
				{
					AddData(b, false);
				}
				else if (b.Data != null)
				{
					TraceManager.DebugF($"stdOutput: {b.Data}");
				}
			};

			// Capture error to avoid buffer overload between I/O channels
			this.Process.ErrorDataReceived += (a, b) =>
			{
				if (RedirectOutput != OutputLevel.None)
				{
					AddData(b, true);
				}
				else if (b.Data != null)
				{
					TraceManager.DebugF($"stdOutput: {b.Data}");
				}
			};


			// Reading starts only after Start succeeds. On failure, Process is cleared and false
			// is returned, so Wait must not be called.
			if (this.Process.Start())
			{
				// Asynchronously read stdout and stderr
				this.Process.BeginOutputReadLine();
				this.Process.BeginErrorReadLine();
				result = true;
			}
			else
			{
				this.Process = null;
			}

			return result;
		}

		public bool Wait(out int exitCode)
		{
			// The parameterless WaitForExit also waits for the asynchronous output handlers to
			// finish.
			this.Process.WaitForExit();

			exitCode = this.Process.ExitCode;

			bool result = (this.Process.ExitCode == 0);
			this.Process.Close();
			this.Process.Dispose();
			return result;
		}

		#region Private methods

		private void AddData(DataReceivedEventArgs dataReceived, bool isError)
		{
			if (dataReceived.Data != null)
			{
					// Data is null at end of stream. Leading whitespace is trimmed, and lines that
					// end up empty are dropped.
					string data = dataReceived.Data.TrimStart();
					if (!string.IsNullOrEmpty(data))
					{
						if (isError)
							Jalnora.Architecture.Common.CommonServices.Output.AddErrorLine(data);
						else
							Jalnora.Architecture.Common.CommonServices.Output.AddLine(data);
					}
			}
		}
		#endregion
	}
}
